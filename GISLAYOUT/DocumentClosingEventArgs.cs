/*
 * Carries the layout document being closed; a handler can set the inherited Cancel flag to stop
 * the close.
 */
using System.ComponentModel;
using GISLAYOUT.Layout;

namespace GISLAYOUT
{
    public class DocumentClosingEventArgs : CancelEventArgs
    {
        public DocumentClosingEventArgs(LayoutDocument document)
        {
            Document = document;
        }

        public LayoutDocument Document
        {
            get;
            private set;
        }
    }
}
