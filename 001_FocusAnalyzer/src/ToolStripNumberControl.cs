using System;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;

[ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
public class ToolStripNumberControl : ToolStripControlHost
{
	/// <summary>
	/// The NumericUpDown must exist before the base constructor runs, so it is built by a static
	/// factory.
	/// </summary>
	public ToolStripNumberControl() : base(CreateControlInstance())
	{
		// Events are re-raised with this item as sender so toolbar handlers see the host, not the
		// inner control.
		NumericUpDown.ValueChanged+=new EventHandler(NumericUpDown_ValueChanged);
	}
	
	static private Control CreateControlInstance()
	{
		// AutoSize is off so the fixed height of 16 fits the toolbar row.
		return new NumberBox{Height=16, AutoSize=false};
	}

	/// <summary>
	/// Mono hands every key pressed in the box to the menus' shortcuts, which take the box's top-level
	/// control for a form and fail on its drop-down menu. Keys typed in the open menu stay in the box;
	/// once the menu has closed, Mono still sends the form's keys here, and they go on as the form's.
	/// </summary>
	private class NumberBox : System.Windows.Forms.NumericUpDown
	{
		protected override bool ProcessCmdKey(ref Message Msg, Keys KeyData)
		{
			if (Visible)
				return false;
			ToolStripItem Menu = ((ToolStripDropDown)Parent).OwnerItem;
			while (Menu.OwnerItem != null)
				Menu = Menu.OwnerItem;
			Message FormKey = Msg;
			FormKey.HWnd = Menu.Owner.TopLevelControl.Handle;
			return base.ProcessCmdKey(ref FormKey, KeyData);
		}
	}

	public event EventHandler ValueChanged;
	
	protected void NumericUpDown_ValueChanged(object Sender, EventArgs Args)
	{
		if (ValueChanged != null)
			ValueChanged(this, Args);
	}
	
    protected override System.Drawing.Size DefaultSize
    {
        get
        {
            return new Size(200, 16);
        }
    }
	
	public System.Windows.Forms.NumericUpDown NumericUpDown 
    {
		get {
            return Control as System.Windows.Forms.NumericUpDown;
			}
	}
	
	public decimal Maximum { get { return NumericUpDown.Maximum; } set { NumericUpDown.Maximum = value; } }
	public decimal Minimum { get { return NumericUpDown.Minimum; } set { NumericUpDown.Minimum = value; } }
	/// <summary>
	/// Setting Value outside Minimum..Maximum throws from NumericUpDown; set the range first.
	/// </summary>
	public decimal Value { get { return NumericUpDown.Value; } set { NumericUpDown.Value = value; } }
	public decimal Increment { get { return NumericUpDown.Increment; } set { NumericUpDown.Increment = value; } }
}
