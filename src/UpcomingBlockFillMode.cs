/// <summary>
/// UpcomingBlockFillMode
/// </summary>
public enum UpcomingBlockFillMode
{
    /// <summary>
    /// Add new blocks when all blocks are empty
    /// </summary>
    AddNewOnAllEmpty,
    /// <summary>
    /// Add new blocks every time block is used
    /// </summary>
    AddNewOnAnyUse
}
