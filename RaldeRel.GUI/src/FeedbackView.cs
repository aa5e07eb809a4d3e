/*
 * An internal ViewBase subclass whose constructor adds nothing.
 */
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    internal class FeedbackView : ViewBase
    {
        public FeedbackView()
        {
        }
    }
}
