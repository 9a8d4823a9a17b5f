/*
 * Shows a card-back image stretched over the control, with a 40-pixel caption strip across the
 * top; Preview sets the caption, and a click anywhere hides the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WADEdit
{
    /// <summary>
    /// The card back with the name of the previewed card on it; a click hides it again.
    /// </summary>
    public class PreviewControl : UserControl
    {
        private Label lblName = new Label();

        public PreviewControl()
        {
            BackgroundImage = WADEdit.Properties.Resources._441646_081201203643_magic_the_gathering_card_back;
            BackgroundImageLayout = ImageLayout.Stretch;
            lblName.BackColor = Color.Transparent;
            lblName.Dock = DockStyle.Top;
            lblName.Height = 40;
            lblName.TextAlign = ContentAlignment.MiddleCenter;
            // Forwarding the label's click lets a click on the caption hide the control too; the
            // label would otherwise take that click itself.
            lblName.Click += delegate (object sender, EventArgs e) { OnClick(e); };
            Controls.Add(lblName);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Visible = false;
        }

        public void Preview(string card)
        {
            // Only the caption changes here; making the control visible is left to the caller.
            lblName.Text = card;
        }
    }
}
