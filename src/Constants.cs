/// <summary>
/// Constants related to puzzle game easy.
/// </summary>
public static class Constants
{
    /// <summary>
    /// The play store URL.
    /// </summary>
    public const string PlayStoreURL = "https://play.google.com/store/apps/details?id=com.example.puzzle.block.game";
    /// <summary>
    /// The amazon store URL.
    /// </summary>
    public const string AmazonStoreURL = "";

    /// <summary>
    /// The App Store URL.
    /// </summary>
    public const string AppStoreURL = "http://itunes.apple.com/app/idYOUR_APP_ID?mt=8";

    /// <summary>
    /// Flag which specifies wether game is build for Amazon or not
    /// </summary>
    public const bool isAmazon = false;
}
