using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace pComponents
{
	/// <summary>
	/// Provides design-time support for the Collapsible Splitter control.
	/// </summary>
	public class CollapsibleSplitterDesigner : ControlDesigner
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CollapsibleSplitterDesigner"/> class.
		/// </summary>
		public CollapsibleSplitterDesigner()
		{
		}

		/// <summary>
		/// Overriden to remove unwanted properties from the Properties Window for Collapsible Splitter.
		/// </summary>
		/// <param name="properties">A dictionary with the default property names and values.</param>
		protected override void PreFilterProperties(IDictionary properties)
		{
			// Hides these inherited properties from the Properties window; this only changes what
			// the designer shows, not the control at run time.
			properties.Remove("BackgroundImage");
			properties.Remove("AutoScroll");
			properties.Remove("AutoScrollMargin");
		}
	}
}
