/*
 * Splash window; its constructor only builds the designer-defined picture layout.
 */
using System.Windows.Forms;

public sealed partial class SplashForm : System.Windows.Forms.Form
{
    public SplashForm()
    {
        InitializeComponent();
    }
}
