    /// <summary>
    /// BlockColorName
    /// </summary>
    public enum BlockColorName
    {
        /// <summary>
        /// Members take implicit values 0 to 6 in declaration order.
        /// </summary>
        RED,
        GREEN,
        BLUE,
        PURPLE,
        YELLOW,
        ORANGE,
        BROWN
}
