namespace Undying.Inventory
{
    /// <summary>
    /// One inventory slot, which a world character can store and give back; its members belong to
    /// the rest of the game.
    /// </summary>
    public interface IItemSlot
    {
    }
}
