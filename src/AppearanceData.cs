using System;
using System.Drawing;

namespace Infragistics.Win
{
	/// <summary>
	/// The appearance properties that a caller can request from a merge.
	/// </summary>
	[Flags]
	public enum AppearancePropFlags
	{
		BackColor = 1,
		ForeColor = 2,
	}

	/// <summary>
	/// A set of appearance values; Color.Empty means that a colour is not set.
	/// </summary>
	public struct AppearanceData
	{
		private Color backColor;
		private Color foreColor;

		/// <summary>Gets or sets the back colour.</summary>
		public Color BackColor
		{
			get { return this.backColor; }
			set { this.backColor = value; }
		}

		/// <summary>Gets or sets the fore colour.</summary>
		public Color ForeColor
		{
			get { return this.foreColor; }
			set { this.foreColor = value; }
		}

		/// <summary>
		/// Copies each requested property that source has set into appearance and clears its flag,
		/// so that a later, lower-priority merge does not override it.
		/// </summary>
		public static void Merge(ref AppearanceData appearance, ref AppearanceData source, ref AppearancePropFlags requestedProps)
		{
			if ((requestedProps & AppearancePropFlags.BackColor) != 0 && !source.backColor.IsEmpty)
			{
				appearance.backColor = source.backColor;
				requestedProps &= ~AppearancePropFlags.BackColor;
			}
			if ((requestedProps & AppearancePropFlags.ForeColor) != 0 && !source.foreColor.IsEmpty)
			{
				appearance.foreColor = source.foreColor;
				requestedProps &= ~AppearancePropFlags.ForeColor;
			}
		}
	}
}
