/*
 * Checks that one closing handler, called with separate event args for two documents, sets Cancel
 * only on the args whose Document is the one it keeps.
 */
using System;
using GISLAYOUT;
using GISLAYOUT.Layout;
using Xunit;

namespace GIS.Tests
{
    public class DocumentClosingTests
    {
        [Fact]
        public void HandlerCancelsTheClosingOfItsOwnDocumentOnly()
        {
            LayoutDocument kept = new LayoutDocument();
            LayoutDocument closed = new LayoutDocument();
            EventHandler<DocumentClosingEventArgs> closing = (sender, e) =>
            {
                // LayoutDocument overrides no equality, so == compares references and the two
                // fresh instances never match each other.
                if (e.Document == kept)
                {
                    e.Cancel = true;
                }
            };

            DocumentClosingEventArgs keptArgs = new DocumentClosingEventArgs(kept);
            DocumentClosingEventArgs closedArgs = new DocumentClosingEventArgs(closed);
            closing(this, keptArgs);
            closing(this, closedArgs);

            Assert.True(keptArgs.Cancel);
            Assert.False(closedArgs.Cancel);
        }
    }
}
