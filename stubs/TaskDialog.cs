// Stand-in for the TaskDialog of .NET's Windows Forms (not in net48): a small modal window with an icon, a heading, a text and one button per TaskDialogButton.
using System.Collections.ObjectModel;

namespace System.Windows.Forms
{
    public class TaskDialogButton
    {
        public TaskDialogButton(string text) => Text = text;

        /// <summary>
        /// Read-only in this stub, whereas Windows Forms lets Text be set on custom buttons and
        /// throws only when it is set on a standard button such as OK.
        /// </summary>
        public string Text { get; }

        public static TaskDialogButton OK { get; } = new TaskDialogButton("OK");

        public static TaskDialogButton Cancel { get; } = new TaskDialogButton("Cancel");

        public static TaskDialogButton No { get; } = new TaskDialogButton("No");
    }

    /// <summary>
    /// The buttons of a page, shown left to right in the order they were added.
    /// </summary>
    public class TaskDialogButtonCollection : Collection<TaskDialogButton>
    {
    }

    public class TaskDialogIcon
    {
        private TaskDialogIcon(Icon icon) => Icon = icon;

        internal Icon Icon { get; }

        /// <summary>
        /// Warning is the only icon this stub offers, while the Windows Forms class also has
        /// Information, Error, Shield and others, plus public constructors that take an Icon or a
        /// Bitmap.
        /// </summary>
        public static TaskDialogIcon Warning { get; } = new TaskDialogIcon(SystemIcons.Warning);
    }

    public class TaskDialogPage
    {
        public string Caption { get; set; }

        public string Heading { get; set; }

        public string Text { get; set; }

        public TaskDialogIcon Icon { get; set; }

        public TaskDialogButtonCollection Buttons { get; set; } = new TaskDialogButtonCollection();

        /// <summary>
        /// The button that Enter clicks.
        /// </summary>
        public TaskDialogButton DefaultButton { get; set; }

        /// <summary>
        /// Whether the window may be closed (Escape or its close box) without a button, which then counts
        /// as Cancel. It may always be closed when Buttons holds Cancel.
        /// </summary>
        public bool AllowCancel { get; set; }
    }

    public static class TaskDialog
    {
        public static TaskDialogButton ShowDialog(TaskDialogPage page) => ShowDialog(null, page);

        /// <summary>
        /// Shows the page modally and returns the button the user clicked.
        /// </summary>
        public static TaskDialogButton ShowDialog(IWin32Window owner, TaskDialogPage page)
        {
            const int margin = 12, textWidth = 400;
            TaskDialogButton clicked = null;
            bool canCancel = page.AllowCancel || page.Buttons.Contains(TaskDialogButton.Cancel);
            using var form = new Form
            {
                Text = page.Caption ?? "",
                FormBorderStyle = FormBorderStyle.FixedDialog,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent,
                KeyPreview = true,
            };
            int left = margin, bottom = margin;
            if (page.Icon?.Icon != null)
            {
                form.Controls.Add(new PictureBox { Image = page.Icon.Icon.ToBitmap(), Bounds = new Rectangle(margin, margin, 32, 32) });
                left += 32 + margin;
                bottom = margin + 32;
            }
            int top = margin, right = left;
            foreach ((string text, Font font) in new[] { (page.Heading, new Font(form.Font, FontStyle.Bold)), (page.Text, form.Font) })
            {
                if (string.IsNullOrEmpty(text))
                    continue;
                Size size = TextRenderer.MeasureText(text, font, new Size(textWidth, 0), TextFormatFlags.WordBreak);
                form.Controls.Add(new Label { Text = text, Font = font, Bounds = new Rectangle(left, top, size.Width + 4, size.Height + 2) });
                top += size.Height + 2 + margin / 2;
                right = Math.Max(right, left + size.Width + 4);
            }
            bottom = Math.Max(bottom, top) + margin;
            var buttons = new List<Button>();
            foreach (TaskDialogButton button in page.Buttons.Count > 0 ? page.Buttons : new TaskDialogButtonCollection { TaskDialogButton.OK })
            {
                var control = new Button { Text = button.Text, Size = new Size(Math.Max(80, TextRenderer.MeasureText(button.Text, form.Font).Width + 16), 26) };
                control.Click += (sender, e) => { clicked = button; form.Close(); };
                if (button == page.DefaultButton)
                    form.AcceptButton = control;
                buttons.Add(control);
            }
            int width = Math.Max(right, buttons.Sum(b => b.Width + 6) + margin) + margin, x = width - margin;
            for (int i = buttons.Count - 1; i >= 0; i--)
            {
                x -= buttons[i].Width;
                buttons[i].Location = new Point(x, bottom);
                x -= 6;
            }
            form.Controls.AddRange(buttons.ToArray());
            form.ClientSize = new Size(width, bottom + 26 + margin);
            form.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape && canCancel) form.Close(); };
            form.FormClosing += (sender, e) => e.Cancel = clicked == null && !canCancel && e.CloseReason == CloseReason.UserClosing;
            form.ShowDialog(owner);
            return clicked ?? TaskDialogButton.Cancel;
        }
    }
}
