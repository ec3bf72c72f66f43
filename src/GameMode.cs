using System;

/// <summary>
/// GameMode Enum
/// </summary>
public enum GameMode
{
    /// <summary>
    /// Unity stores enums by integer value, so append new modes last.
    /// </summary>
    classic,
    plus,
    bomb,
    hexa,
    timer
}
