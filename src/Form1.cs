/*
 * Shows a borderless, scrollable window centred on the screen.
 */
using System.Windows.Forms;

namespace PT100
{
	public partial class Form1 : System.Windows.Forms.Form
    {
        public Form1() {
			InitializeComponent();
		}
	}
}
