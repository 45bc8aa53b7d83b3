/*
 * Wraps single WinForms and Syncfusion form operations as stateless static one-line helpers, each
 * forwarding to exactly one member of the object passed in. They cover scaling, size, border,
 * start position, text, MDI child icon alignment, adding child controls, Load and FormClosing
 * subscriptions, ending initialization and resuming layout. Their combined effect depends only on
 * the order in which they are called.
 */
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
        /// Returns the SizeF boxed as object, so a caller must cast it back to SizeF before passing
        /// it to SetAutoScaleDimensions.
        /// </summary>
        private static object CreateSizeF(float width, float height) => new SizeF(width, height);
        private static void SetAutoScaleDimensions(ContainerControl control, SizeF dimensions) => control.AutoScaleDimensions = dimensions;
        private static void SetAutoScaleMode(ContainerControl control, AutoScaleMode mode) => control.AutoScaleMode = mode;
        /// <summary>
        /// Boxes like CreateSizeF, so the result must be cast to Size before calling SetClientSize.
        /// </summary>
        private static object CreateClientSize(int width, int height) => new Size(width, height);
        private static void SetClientSize(Form form, Size size) => form.ClientSize = size;
        private static Control.ControlCollection GetControls(Control control) => control.Controls;
        /// <summary>
        /// The four Add helpers are identical. Call order sets each control's index in the
        /// collection, which WinForms uses for z-order and docking.
        /// </summary>
        private static void AddFirstControl(Control.ControlCollection controls, Control control) => controls.Add(control);
        private static void AddSecondControl(Control.ControlCollection controls, Control control) => controls.Add(control);
        private static void AddThirdControl(Control.ControlCollection controls, Control control) => controls.Add(control);
        private static void AddFourthControl(Control.ControlCollection controls, Control control) => controls.Add(control);
        private static void SetFormBorderStyle(Form form, FormBorderStyle style) => form.FormBorderStyle = style;
        private static void SetMaximizeBox(Form form, bool value) => form.MaximizeBox = value;
        private static void SetMinimizeBox(Form form, bool value) => form.MinimizeBox = value;
        private static void SetFormName(Control control, string name) => control.Name = name;
        private static void SetSizeGripStyle(Form form, SizeGripStyle style) => form.SizeGripStyle = style;
        private static void SetStartPosition(Form form, FormStartPosition position) => form.StartPosition = position;
        private static FormVisualStyle GetFormStyle(SfForm form) => form.Style;
        private static MdiChildStyleInfo GetMdiChildStyle(FormVisualStyle style) => style.MdiChild;
        private static void SetIconHorizontalAlignment(MdiChildStyleInfo mdiChild, HorizontalAlignment alignment) => mdiChild.IconHorizontalAlignment = alignment;
        private static void SetIconVerticalAlignment(MdiChildStyleInfo mdiChild, System.Windows.Forms.VisualStyles.VerticalAlignment alignment) => mdiChild.IconVerticalAlignment = alignment;
        private static void SetFormText(Control control, string text) => control.Text = text;
        /// <summary>
        /// Uses +=, so subscribing the same handler twice makes it run twice per close.
        /// AddLoadHandler behaves the same way.
        /// </summary>
        private static void AddFormClosingHandler(Form form, FormClosingEventHandler handler) => form.FormClosing += handler;
        private static void AddLoadHandler(Form form, EventHandler handler) => form.Load += handler;
        /// <summary>
        /// Ends a BeginInit made on the same component. The four variants are identical.
        /// </summary>
        private static void EndInitFirst(ISupportInitialize component) => component.EndInit();
        private static void EndInitSecond(ISupportInitialize component) => component.EndInit();
        private static void EndInitThird(ISupportInitialize component) => component.EndInit();
        private static void EndInitFourth(ISupportInitialize component) => component.EndInit();
        /// <summary>
        /// With performLayout false, pending layout waits for PerformControlLayout or a later
        /// layout pass.
        /// </summary>
        private static void ResumeControlLayout(Control control, bool performLayout) => control.ResumeLayout(performLayout);
        private static void PerformControlLayout(Control control) => control.PerformLayout();
    }
}
