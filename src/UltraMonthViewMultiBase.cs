namespace Infragistics.Win.Misc { }

namespace Infragistics.Win.UltraWinSchedule
{
	/// <summary>
	/// The month view that owns the day cells, reduced to the appearance cache version that
	/// the day caches compare against; it draws nothing.
	/// </summary>
	public class UltraMonthViewMultiBase
	{
		private int appearanceCacheVersionNumber = 0;

		/// <summary>
		/// Gets the version of the view's styles; a day cache stamped with another one is dirty.
		/// </summary>
		internal int AppearanceCacheVersionNumber
		{
			get { return this.appearanceCacheVersionNumber; }
		}

		/// <summary>
		/// Moves the version on when the view's styles change, so every resolved day cache is dirty.
		/// </summary>
		internal void DirtyAppearanceCache()
		{
			this.appearanceCacheVersionNumber++;
		}
	}
}
