/*
 * Tests a day cell's appearance cache against the month view's version counter. A fresh cache is
 * dirty until resolved data is assigned, and the tests check which changes dirty it again and how
 * its merge fills an appearance. xUnit makes a new class instance per test, so each test gets its
 * own view.
 */
using System;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Xunit;

public class DayUIElementAppearanceCacheTests
{
	private static readonly DateTime Day = new DateTime(2026, 12, 14);
	private readonly UltraMonthViewMultiBase control = new UltraMonthViewMultiBase();

	private DayUIElementAppearanceCache Resolved(AppearanceData data)
	{
		// Day with five false flags is the baseline state that later Initialize calls compare
		// against.
		DayUIElementAppearanceCache cache = new DayUIElementAppearanceCache(this.control, Day, false, false, false, false, false);
		Assert.True(cache.IsDirty);
		cache.AppearanceData = data;
		return cache;
	}

	[Fact]
	public void ChangedDayStateMakesCacheDirty()
	{
		DayUIElementAppearanceCache cache = this.Resolved(new AppearanceData());
		cache.Initialize(Day, false, false, false, false, false);
		Assert.False(cache.IsDirty);
		for (int i = 0; i < 6; i++)
		{
			cache = this.Resolved(new AppearanceData());
			// Each pass changes exactly one of six inputs: i=0 moves the date by one day, and i=1
			// to 5 each set one flag true.
			cache.Initialize(i == 0 ? Day.AddDays(1) : Day, i == 1, i == 2, i == 3, i == 4, i == 5);
			Assert.True(cache.IsDirty, "state value " + i);
		}
	}

	[Fact]
	public void NewViewVersionMakesCacheDirty()
	{
		DayUIElementAppearanceCache cache = this.Resolved(new AppearanceData());
		// Only the view's version moves here, with no call on the cache.
		this.control.DirtyAppearanceCache();
		Assert.True(cache.IsDirty);
		cache.AppearanceData = new AppearanceData();
		Assert.False(cache.IsDirty);
	}

	[Fact]
	public void MergeCopiesRequestedSetPropertiesOnly()
	{
		DayUIElementAppearanceCache cache = this.Resolved(new AppearanceData { BackColor = Color.Red });
		AppearanceData appearance = new AppearanceData { ForeColor = Color.Blue };
		AppearancePropFlags requested = AppearancePropFlags.BackColor | AppearancePropFlags.ForeColor;
		cache.MergeAppearance(ref appearance, ref requested);
		Assert.Equal(Color.Red, appearance.BackColor);
		Assert.Equal(Color.Blue, appearance.ForeColor);
		// The cached data sets only BackColor, so only that flag is cleared; ForeColor stays
		// requested and keeps Blue.
		Assert.Equal(AppearancePropFlags.ForeColor, requested);

		// A later merge does not override a property that is no longer requested.
		cache.AppearanceData = new AppearanceData { BackColor = Color.Green };
		// requested now holds only ForeColor, so the cached Green back colour is not copied.
		cache.MergeAppearance(ref appearance, ref requested);
		Assert.Equal(Color.Red, appearance.BackColor);
	}
}
