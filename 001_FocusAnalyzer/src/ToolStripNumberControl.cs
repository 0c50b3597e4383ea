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
		return new System.Windows.Forms.NumericUpDown{Height=16, AutoSize=false};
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
