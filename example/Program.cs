/*
 * Opens a form with a NumericBox, a Read button and a label; each click shows the box's IntNumber
 * in the label.
 */
using System;
using System.Windows.Forms;
namespace NumericBox
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Form form = new Form();
            NumericBox box = new NumericBox();
            Button button = new Button();
            Label label = new Label();
            button.Text = "Read";
            // Offsets keep the button and label from sitting on each other at the form's top.
            button.Top = 30;
            label.Top = 60;
            button.Click += delegate { label.Text = box.IntNumber.ToString(); };
            form.Controls.AddRange(new Control[] { box, button, label });
            Application.Run(form);
        }
    }
}
