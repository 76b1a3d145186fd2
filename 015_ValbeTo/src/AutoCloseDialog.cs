/*
 * Shows a top-most message window with an icon, a message and an OK button, and closes it by
 * itself after a set delay. The message constructor fills the controls, sizes the form by hand and
 * sets up a timer. The timer starts only once the form is shown. The Disposed handler releases the
 * timer and the icon bitmap.
 */
using System.ComponentModel;

namespace ValbeTo
{
    public class AutoCloseDialog : Form
    {
        /// <summary>
        /// Stays null when only the parameterless constructor runs, which is why OnShown and the
        /// Disposed handler use null-conditional calls.
        /// </summary>
        private readonly System.Windows.Forms.Timer _timer;

        private IContainer? components = null;
        private PictureBox picIcon;
        private Label lblBody;
        private Button btnOK;
        private Panel pnlBody;

        public AutoCloseDialog()
        {
            InitializeComponent();

            Disposed += AutoCloseMessageForm_Disposed;
        }

        public AutoCloseDialog(string message, string caption, MessageBoxIcon icon, int autoCloseMilliseconds)
            : this()
        {
            Text = caption;
            lblBody.Text = message;

            var iconBmp = GetIcon(icon);
            picIcon.Image = iconBmp;

            // Runs after the text and image are set, so the label's measured size reflects the
            // actual message.
            AdjustLayoutSafe();

            // Event for OK button
            btnOK.Click += (_, _) => { Close(); };

            // Event for auto close
            _timer = new System.Windows.Forms.Timer
            {
                Interval = autoCloseMilliseconds,
            };

            // Stopping before closing makes the timer fire once. Interval must be at least 1, or
            // setting it throws.
            _timer.Tick += (_, _) =>
            {
                _timer.Stop();
                Close();
            };
        }

        /// <summary>
        /// Adjusts the layout to fit the contents.
        /// </summary>
        /// <remarks>
        /// This dialog box is sent before the process's window handle is created.
        /// Therefore, the calculation is forcibly performed without depending on the layout algorithm in the AutoSize property or the LayoutEngine class.
        /// </remarks>
        private void AdjustLayoutSafe()
        {
            SuspendLayout();

            LayoutBodyArea();

            // Calculate the total size of the contents
            var totalWidth = Math.Max(pnlBody.Width + pnlBody.Margin.Horizontal, btnOK.Width + btnOK.Margin.Horizontal);
            // Example: with a 32-pixel icon and a 15-pixel label, the body is 32 high. The total
            // is 32 + 30 of body margins + 27 for the button + 30 of button margins = 119.
            var totalHeight = pnlBody.Height + pnlBody.Margin.Vertical + btnOK.Height + btnOK.Margin.Vertical;
            ClientSize = new Size(totalWidth, totalHeight);

            // Calculate content positions
            var containerWidth = ClientSize.Width;
            // Width is the larger of the two rows, so the narrower one is centred with equal space
            // on each side.
            pnlBody.Left = (containerWidth - pnlBody.Width) / 2;
            pnlBody.Top = pnlBody.Margin.Top;

            btnOK.Left = (containerWidth - btnOK.Width) / 2;
            // Stacks the button below the body, leaving 10 + 10 = 20 pixels between them.
            btnOK.Top = pnlBody.Bottom + pnlBody.Margin.Bottom + btnOK.Margin.Top;

            ResumeLayout(true);
        }

        /// <summary>
        /// Adjusts the layout of the body area.
        /// </summary>
        private void LayoutBodyArea()
        {
            // Calculate content positions
            picIcon.Left = 0;
            picIcon.Top = 0;

            // Places the label to the right of the icon, separated by the icon's right margin.
            lblBody.Left = picIcon.Right + picIcon.Margin.Right;
            lblBody.Top = 0;

            // Set the size of the body area
            pnlBody.Size = new Size(lblBody.Right, Math.Max(picIcon.Height, lblBody.Height));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Starting here keeps the time before the form appears out of the countdown.
            _timer?.Start();
        }

        /// <summary>
        /// Alias values such as Hand, Exclamation and Asterisk equal Error, Warning and
        /// Information, so they map too. Any other value gives no image.
        /// </summary>
        private static Bitmap? GetIcon(MessageBoxIcon icon)
        {
            return icon switch
            {
                MessageBoxIcon.Error => SystemIcons.Error.ToBitmap(),
                MessageBoxIcon.Question => SystemIcons.Question.ToBitmap(),
                MessageBoxIcon.Warning => SystemIcons.Warning.ToBitmap(),
                MessageBoxIcon.Information => SystemIcons.Information.ToBitmap(),
                _ => null
            };
        }

        private void AutoCloseMessageForm_Disposed(object? sender, EventArgs e)
        {
            _timer?.Dispose();

            // The bitmap comes from GetIcon and belongs to this form.
            picIcon?.Image?.Dispose();
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pnlBody = new System.Windows.Forms.Panel();
            picIcon = new System.Windows.Forms.PictureBox();
            lblBody = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            ((ISupportInitialize)(picIcon)).BeginInit();
            pnlBody.SuspendLayout();
            SuspendLayout();
            // 
            // pnlBody
            // 
            pnlBody.AutoSize = true;
            pnlBody.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlBody.Location = new Point(20, 20);
            pnlBody.Margin = new Padding(20, 20, 20, 10);
            pnlBody.Name = "pnlBody";
            pnlBody.TabIndex = 0;
            // 
            // picIcon
            // 
            picIcon.Location = new Point(0, 0);
            picIcon.Name = "picIcon";
            picIcon.Size = new Size(32, 32);
            picIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            picIcon.TabIndex = 0;
            picIcon.TabStop = false;
            // 
            // lblBody
            // 
            lblBody.AutoSize = true;
            lblBody.Font = new Font("Segoe UI", 9F);
            lblBody.Location = new Point(42, 4);
            lblBody.MaximumSize = new Size(360, 0);
            lblBody.Name = "lblBody";
            lblBody.Size = new Size(53, 15);
            lblBody.TabIndex = 1;
            lblBody.Text = "Message";
            pnlBody.Controls.Add(picIcon);
            pnlBody.Controls.Add(lblBody);
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.None;
            btnOK.Location = new Point(0, 0);
            btnOK.Margin = new Padding(10, 10, 10, 20);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 27);
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            // 
            // AutoCloseDialog
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(420, 150);
            ControlBox = false;
            Controls.Add(btnOK);
            Controls.Add(pnlBody);
            Font = new Font("Segoe UI", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "AutoCloseDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            pnlBody.ResumeLayout(false);
            pnlBody.PerformLayout();
            ((ISupportInitialize)(picIcon)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
