// Stand-in for MetroFramework's MetroTextBox: a TextBox with a small button inside (CustomButton) that ShowButton
// shows and whose click raises ButtonClick. PromptText and WaterMark are only stored.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroTextBox : TextBox
    {
        public delegate void ButClick(object sender, EventArgs e);

        public event ButClick ButtonClick;

        private bool showButton;

        public MetroTextBox()
        {
            CustomButton = new MetroTextButton();
            CustomButton.Visible = false;
            CustomButton.Click += (sender, e) => ButtonClick?.Invoke(this, e);
            Controls.Add(CustomButton);
        }

        public MetroTextButton CustomButton { get; }

        public bool ShowButton
        {
            get { return showButton; }
            set
            {
                showButton = value;
                CustomButton.Visible = value;
            }
        }

        public bool DisplayIcon { get; set; }

        public bool IconRight { get; set; }

        public MetroTextBoxSize FontSize { get; set; }

        public string PromptText { get; set; }

        public string WaterMark { get; set; }

        public Color WaterMarkColor { get; set; }

        public Font WaterMarkFont { get; set; }

        public bool UseSelectable { get; set; }

        public class MetroTextButton : Button
        {
            // Its own colour and a flat border, or it takes the text box's white and can't be seen.
            public MetroTextButton()
            {
                BackColor = SystemColors.Control;
                FlatStyle = FlatStyle.Flat;
            }

            public MetroColorStyle Style { get; set; }

            public MetroThemeStyle Theme { get; set; }

            public bool UseSelectable { get; set; }
        }
    }
}
