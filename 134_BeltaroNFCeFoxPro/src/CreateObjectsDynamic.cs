/*
 * Builds borderless WinForms forms and labels at run time, such as a window captioned with the
 * Sefaz connection message. A caller gets a form from CreateDynamicForm, then gets labels from
 * CreateDynamicLabel and adds them to the form's controls itself. Neither method adds a control or
 * shows the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Beltaro.NFCe.FoxPro
{
    public class CreateObjectsDynamic : Form
    {
        /// <summary>
        /// Returns a new form rather than configuring this instance; a call with szX 300 and szY
        /// 100 gives a 300x100 client area.
        /// </summary>
        public Form CreateDynamicForm(string formName, int szX, int szY)
        {
            Form form = new Form();
            
            // Font-based autoscaling against a 6x13 base lets the layout grow when the system font
            // is larger.
            form.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            form.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            form.BackColor = System.Drawing.SystemColors.Window;
            form.ClientSize = new System.Drawing.Size(szX, szY);
            // With no border there is no title bar, so the caption set below is not drawn and the
            // user has no move or close buttons.
            form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.Name = formName;
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            form.Text = "Conectando com a Sefaz...";
            form.FormBorderStyle = FormBorderStyle.None;
            // KeyPreview sends key events to the form before the focused control, so a KeyDown
            // handler attached to the form sees the keys first.
            form.KeyPreview = true;
            form.StartPosition = FormStartPosition.CenterScreen;

            form.ResumeLayout(false);
            form.PerformLayout();



            return form;
        }
        /// <summary>
        /// optAlign 1 gives a fixed-size white-on-dark-cyan banner; any other value gives an
        /// auto-sized black label, and szX and szY are ignored.
        /// </summary>
        public Label CreateDynamicLabel(string sName, string sText, int lcX, int lcY, int szX, int szY, int optAlign)
        {
            if (optAlign == 1)
            {
                Label label = new Label()
                {
                    Location = new System.Drawing.Point(lcX, lcY),
                    Size = new System.Drawing.Size(szX, szY),
                    ForeColor = System.Drawing.Color.White,
                    BackColor = System.Drawing.Color.DarkCyan,
                    Font = new Font("BankGothic Lt BT", 10.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
                    FlatStyle = FlatStyle.Flat,
                    TextAlign = ContentAlignment.MiddleCenter,
                    Name = sName,
                    Text = sText
                };
                return label;
            }
            else
            {
                // The transparent background lets the parent's color show behind the text.
                Label label = new Label()
                {
                    Location = new System.Drawing.Point(lcX, lcY),
                    AutoSize = true,
                    ForeColor = System.Drawing.Color.Black,
                    BackColor = System.Drawing.Color.Transparent,
                    Font = new Font("BankGothic Lt BT", 10.75F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),

                    FlatStyle = FlatStyle.Flat,
                    TextAlign = ContentAlignment.MiddleCenter,
                    Name = sName,
                    Text = sText
                };
                return label;
            }
            
        }

    }
}
