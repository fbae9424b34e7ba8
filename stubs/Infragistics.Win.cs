// Stand-in for the control library's Infragistics.Win namespace, which no registry serves:
// only the members this program calls, written on plain WinForms controls.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class Appearance
    {
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
    }

    public enum ButtonDisplayStyle { Always }

    /// <summary>
    /// Draws a grid cell's value with RenderingControl and edits it with EditingControl, each
    /// reading and writing the value through its named property.
    /// </summary>
    public class ControlContainerEditor
    {
        private EventHandler editorChanged;

        public Control EditingControl { get; set; }
        public Control RenderingControl { get; set; }
        public string EditingControlPropertyName { get; set; }
        public string RenderingControlPropertyName { get; set; }

        protected virtual object RendererValue
        {
            get { return Property(RenderingControl, RenderingControlPropertyName).GetValue(RenderingControl); }
            set { Property(RenderingControl, RenderingControlPropertyName).SetValue(RenderingControl, value); }
        }

        protected virtual object EditorValue
        {
            get { return Property(EditingControl, EditingControlPropertyName).GetValue(EditingControl); }
            set { Property(EditingControl, EditingControlPropertyName).SetValue(EditingControl, value); }
        }

        private static PropertyInfo Property(Control control, string name)
        {
            return control.GetType().GetProperty(name);
        }

        private EventInfo EditorChangedEvent
        {
            get { return EditingControl.GetType().GetEvent(EditingControlPropertyName + "Changed"); }
        }

        internal void Draw(Graphics graphics, Rectangle cell, object value)
        {
            RendererValue = value;
            RenderingControl.Size = cell.Size;
            using (Bitmap bitmap = new Bitmap(cell.Width, cell.Height))
            {
                DrawWithChildren(RenderingControl, bitmap, new Rectangle(Point.Empty, cell.Size));
                graphics.DrawImage(bitmap, cell.Location);
            }
        }

        // Mono's DrawToBitmap draws none of a control's children, so each is drawn at its offset.
        private static void DrawWithChildren(Control control, Bitmap bitmap, Rectangle bounds)
        {
            control.DrawToBitmap(bitmap, bounds);
            foreach (Control child in control.Controls)
                DrawWithChildren(child, bitmap, new Rectangle(bounds.Location + (Size)child.Location, child.Size));
        }

        internal void BeginEdit(Control host, Rectangle cell, object value, Action<object> write)
        {
            EditingControl.Bounds = cell;
            host.Controls.Add(EditingControl);
            EditorValue = value;
            editorChanged = delegate { write(EditorValue); };
            EditorChangedEvent.AddEventHandler(EditingControl, editorChanged);
            EditingControl.Focus();
        }

        internal void EndEdit()
        {
            EditorChangedEvent.RemoveEventHandler(EditingControl, editorChanged);
            EditingControl.Parent.Controls.Remove(EditingControl);
        }
    }
}
