/*
 * Constructs the button: InitializeComponent builds the picture and label, then an empty list
 * backs LinkageColorCtrls; displayOffset starts at zero.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace RaldeRel.GUI
{
    public partial class AMPictureButton : UserControl
    {
        public AMPictureButton()
        {
            InitializeComponent();
            _linkageColorCtrls = new List<Control>();
        }

        int displayOffset = 0;
        private List<Control> _linkageColorCtrls;
    }
}
