/*
 * Caches one resolved AppearanceData for a day's display context (date plus the selected, active,
 * trailing, alternate and activity flags) and checks it against the owning control's
 * AppearanceCacheVersionNumber. Initialize resets the stored version when any context value
 * changes, and IsDirty then stays true until the AppearanceData setter stamps the control's
 * current version. MergeAppearance folds the cached data into a caller's appearance.
 */
using System;
using Infragistics.Win.Misc;

namespace Infragistics.Win.UltraWinSchedule
{
    internal class DayUIElementAppearanceCache
    {
        private AppearanceData			    resolvedAppearanceData;
        private UltraMonthViewMultiBase control						    = null;
		private DateTime			                date								    = DateTime.MinValue;
        private bool                        isSelected							= false;
        private bool			                  isActive							  = false;
        private bool						            isTrailing						  = false;
        private bool			                  isAlternate						  = false;
		private bool		                    hasActivity						  = false;
        /// <summary>
        /// int.MinValue marks the cached data as not yet valid, so IsDirty reports true unless the
        /// control's version is itself int.MinValue.
        /// </summary>
        private int				                  versionNumber					  = int.MinValue;

        internal DayUIElementAppearanceCache( UltraMonthViewMultiBase control
                                            , DateTime date, bool isActive, bool isSelected, bool hasActivity, bool isTrailing, bool isAlternate )
        {
            this.control									= control;
            Initialize( date, isActive, isSelected, hasActivity, isTrailing, isAlternate );
        }
        internal void Initialize(DateTime date, bool isActive, bool isSelected, bool hasActivity, bool isTrailing, bool isAlternate)
        {
            // Re-initializing with identical context values keeps the cached appearance and its
            // version.
            bool dirty			= ( this.date         != date || this.isSelected != isSelected ||
											  this.isActive  != isActive || this.isTrailing != isTrailing ||
											  this.isAlternate != isAlternate ||
											  this.hasActivity != hasActivity );
            if ( dirty )
            {
				this.date                       = date;
                this.isSelected                 = isSelected;
                this.isActive                   = isActive;
                this.isTrailing                 = isTrailing;
                this.isAlternate				= isAlternate;
				this.hasActivity				= hasActivity;
                // Clearing the version makes IsDirty true, so the caller must resolve and assign
                // AppearanceData again.
                this.versionNumber              = int.MinValue;
            }
        }
		///<summary>
        /// Gets a boolean indicating whether our cached appearance info is dirty.
		///</summary>
        internal bool IsDirty
        {
            // Any change of the control's version invalidates every cache instance at once.
            get { return this.versionNumber != control.AppearanceCacheVersionNumber; }
        }

		/// <summary>
		/// A merged cached AppearanceData instance for this appearance context.
		/// </summary>
        internal AppearanceData AppearanceData
		{
			get { return resolvedAppearanceData; }
			set
			{
				resolvedAppearanceData = value;
				// Only this setter records the current version, which is what makes IsDirty false.
				versionNumber = control.AppearanceCacheVersionNumber; 
			}
		}

		internal void MergeAppearance(ref AppearanceData appearance, ref AppearancePropFlags requestedProps)
		{
			// Both arguments are passed by ref, so Merge can update the caller's appearance and
			// requested flags in place.
			Infragistics.Win.AppearanceData.Merge(ref appearance, ref resolvedAppearanceData, ref requestedProps);
		}

    }
}
