namespace GISLAYOUT.Layout
{
    /// <summary>
    /// A document of a layout; DocumentClosingEventArgs carries it to the handlers of its closing.
    /// </summary>
    public class LayoutDocument
    {
    }
}
