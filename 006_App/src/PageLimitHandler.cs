/*
 * Caps the page count at three after the base limits: an entered 5 becomes 3.
 */
using System;
using GEst.UI.ObjectList;

internal class PageLimitHandler : ObjectListPagingHandler
{
	protected override void ApplyLimits()
	{
		base.ApplyLimits();
		if (Convert.ToInt32(PageCountEditor.Value) > 3)
		{
			PageCountEditor.Value = 3;
			MaxPageCount = 3;
		}
	}
}
