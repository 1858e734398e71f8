/*
 * Opens a window filled by a single UserControl1, whose MyColor comes from an optional color name
 * passed as the first argument.
 */
using System.Drawing;
using System.Windows.Forms;
using ClassLibrary1;

static class Program
{
    static void Main(string[] args)
    {
        Form form = new Form();
        UserControl1 control = new UserControl1 { Dock = DockStyle.Fill };
        if (args.Length > 0)
        {
            control.MyColor = Color.FromName(args[0]);
        }
        form.Controls.Add(control);
        Application.Run(form);
    }
}
