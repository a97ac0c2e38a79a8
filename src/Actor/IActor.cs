namespace Undying.Actor
{
    /// <summary>
    /// An actor that a level keeps by its serialize Guid; its members belong to the rest of the game.
    /// </summary>
    public interface IActor
    {
    }
}
