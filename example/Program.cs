/*
 * Creates a month view and a day appearance cache, gives the cache a light blue back colour if it
 * reports itself dirty, merges it into a cell appearance, then moves the view's style version on.
 */
using System;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;

// Plays the month view: resolves a day's cache when dirty and merges it into a cell's appearance.
UltraMonthViewMultiBase view = new UltraMonthViewMultiBase();
DayUIElementAppearanceCache cache = new DayUIElementAppearanceCache(view, DateTime.Today, true, false, false, false, false);
if (cache.IsDirty)
	cache.AppearanceData = new AppearanceData { BackColor = Color.LightBlue };
AppearanceData appearance = new AppearanceData { ForeColor = Color.Black };
// Both colours are requested, and the printed flags show which requests remain after the merge.
AppearancePropFlags requested = AppearancePropFlags.BackColor | AppearancePropFlags.ForeColor;
cache.MergeAppearance(ref appearance, ref requested);
Console.WriteLine("Merged: back " + appearance.BackColor.Name + ", fore " + appearance.ForeColor.Name + "; still requested: " + requested);
// Increments the view's appearance cache version number.
view.DirtyAppearanceCache();
Console.WriteLine("View styles changed; cache dirty: " + cache.IsDirty);
