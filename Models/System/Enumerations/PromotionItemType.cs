namespace Models.System.Enumerations
{
    /// <summary>
    /// The kind of game a promotion item runs; stored as an int on Games.Type.
    /// </summary>
    public enum PromotionItemType
    {
        Voucher,
        Incentivisor,
        Manual,
        Electronic
    }
}
