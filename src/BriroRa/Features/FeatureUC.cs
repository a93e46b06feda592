using System.Drawing;
using System.Windows.Forms;
using Advantech.Disk;

namespace BriroRa.Features
{
	/// <summary>
	/// Base of the feature panels. The left column, up to x = 96, shows the feature's Icon and
	/// Text (its title); the derived layouts start right of it.
	/// </summary>
	public partial class FeatureUC : UserControl
	{
		private static readonly Font TitleFont = new Font("Arial", 9F, FontStyle.Bold);
		protected IDisk m_Disk;
		private Icon m_Icon;

		public Icon Icon
		{
			get { return m_Icon; }
			set { m_Icon = value; Invalidate(); }
		}

		public FeatureUC(IDisk disk)
		{
			InitializeComponent();
			m_Disk = disk;
		}

		public virtual void Reload(bool reGetInfo)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (m_Icon != null)
				e.Graphics.DrawIcon(m_Icon, new Rectangle(32, 10, 32, 32));
			TextRenderer.DrawText(e.Graphics, Text, TitleFont, new Rectangle(0, 46, 96, 20), ForeColor,
				TextFormatFlags.HorizontalCenter);
		}
	}
}
