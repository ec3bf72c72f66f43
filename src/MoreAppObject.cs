/// <summary>
/// A plain data holder for one more-apps entry; splControl fills icon, name, id, package_name and
/// url from parsed JSON.
/// </summary>
public class MoreAppObject  {
	public string icon{ get; set; }
	public string info{ get; set; }
	public string id{ get; set; }
	public string name{ get; set; }
	public string package_name{ get; set; }
	public string status{ get; set; }
	public string url{ get; set; }

	public MoreAppObject()
	{
		
	}
}
