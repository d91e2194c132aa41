namespace Invector.ItemManager
{
    /// <summary>
    /// An item that can be held and equipped.
    /// </summary>
    public class vItem
    {
    }
}
