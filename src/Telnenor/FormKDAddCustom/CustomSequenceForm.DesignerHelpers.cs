using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.Controls.Styles;

namespace Telnenor.FormKDAddCustom
{
    partial class CustomSequenceForm : SfForm
    {
        /// <summary>
        /// Also boxed; cast back to SizeF before passing it to SetAutoScaleDimensions.
        /// </summary>
        private static object CreateSizeF(float c, float e) => new SizeF(c, e);
        private static void SetAutoScaleDimensions(ContainerControl c, SizeF e) => c.AutoScaleDimensions = e;
        private static void SetAutoScaleMode(ContainerControl c, AutoScaleMode e) => c.AutoScaleMode = e;
        private static object CreateClientSize(int c, int e) => new Size(c, e);
        private static void SetClientSize(Form c, Size e) => c.ClientSize = e;
        private static Control.ControlCollection GetControls(Control c) => c.Controls;
        /// <summary>
        /// The four Add helpers do the same thing. Call order matters: in Windows Forms each added
        /// control goes behind the earlier ones, and docking is laid out in reverse of that order.
        /// </summary>
        private static void AddFirstControl(Control.ControlCollection c, Control e) => c.Add(e);
        private static void AddSecondControl(Control.ControlCollection c, Control e) => c.Add(e);
        private static void AddThirdControl(Control.ControlCollection c, Control e) => c.Add(e);
        private static void AddFourthControl(Control.ControlCollection c, Control e) => c.Add(e);
        private static void SetFormBorderStyle(Form c, FormBorderStyle e) => c.FormBorderStyle = e;
        private static void SetMaximizeBox(Form c, bool e) => c.MaximizeBox = e;
        private static void SetMinimizeBox(Form c, bool e) => c.MinimizeBox = e;
        private static void SetFormName(Control c, string e) => c.Name = e;
        private static void SetSizeGripStyle(Form c, SizeGripStyle e) => c.SizeGripStyle = e;
        private static void SetStartPosition(Form c, FormStartPosition e) => c.StartPosition = e;
        private static FormVisualStyle GetFormStyle(SfForm c) => c.Style;
        private static MdiChildStyleInfo GetMdiChildStyle(FormVisualStyle c) => c.MdiChild;
        /// <summary>
        /// These icon settings only take effect when the form is shown as an MDI child.
        /// </summary>
        private static void SetIconHorizontalAlignment(MdiChildStyleInfo c, HorizontalAlignment e) => c.IconHorizontalAlignment = e;
        private static void SetIconVerticalAlignment(MdiChildStyleInfo c, System.Windows.Forms.VisualStyles.VerticalAlignment e) => c.IconVerticalAlignment = e;
        private static void SetFormText(Control c, string e) => c.Text = e;
        /// <summary>
        /// Each call adds another subscription, so calling it twice makes the handler run twice.
        /// </summary>
        private static void AddFormClosingHandler(Form c, FormClosingEventHandler e) => c.FormClosing += e;
        private static void AddLoadHandler(Form c, EventHandler e) => c.Load += e;
        /// <summary>
        /// Each EndInit must match an earlier BeginInit on the same component.
        /// </summary>
        private static void EndInitFirst(ISupportInitialize c) => c.EndInit();
        private static void EndInitSecond(ISupportInitialize c) => c.EndInit();
        private static void EndInitThird(ISupportInitialize c) => c.EndInit();
        private static void EndInitFourth(ISupportInitialize c) => c.EndInit();
        /// <summary>
        /// Passing false resumes layout without running it at once. PerformLayout then lays
        /// everything out a single time.
        /// </summary>
        private static void ResumeControlLayout(Control c, bool e) => c.ResumeLayout(e);
        private static void PerformControlLayout(Control c) => c.PerformLayout();
    }
}
