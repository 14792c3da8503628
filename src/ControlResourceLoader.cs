using System.ComponentModel;
using System.Windows.Forms;

namespace ResourceLoading
{
    /// <summary>
    /// Applies a form's own resources to the form, its controls and its tool strip items by name.
    /// </summary>
    static class ControlResourceLoader
    {
        public static void load_resources(Form form)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            resources.ApplyResources(form, "$this");
            load_resources(resources, form.Controls);
        }

        private static void load_resources(ComponentResourceManager resources, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                resources.ApplyResources(control, control.Name);
                if (control is ToolStrip)
                {
                    foreach (ToolStripItem item in ((ToolStrip)control).Items)
                    {
                        resources.ApplyResources(item, item.Name);
                    }
                }
                load_resources(resources, control.Controls);
            }
        }
    }
}
