/*
 * Holds five configured quota values (limit, ceiling, minimum, peak, window), each with a usage
 * counter, a clamped remaining amount and a flag saying whether it is set. Configured values live
 * in fields named with a Value suffix, and whether each one is set is recorded as a bit in
 * StateFlags. Usage counters are read from and written to the Usage object only while the
 * UsageTracked bit is set. Every getter calls Refresh before reading, and every configuration
 * setter throws unless IsLocked is true.
 */
using System;
namespace Quotas
{
	internal partial class QuotaTracker
	{
		/// <summary>
		/// The getter returns the stored value even when LimitSet is clear, so callers should check
		/// HasLimit first.
		/// </summary>
		public short Limit
		{
			get
			{
				Refresh();
				return LimitValue;
			}

			set
			{
				// The value is written only while IsLocked is true; otherwise the setter throws
				// and leaves LimitValue and StateFlags unchanged.
				if (!IsLocked)
				{
					throw new InvalidOperationException(Resources.GetString(605747));
				}
				LimitValue = value;
				// For a short, >= short.MaxValue matches only 32767. So zero, negatives and 32767
				// count as unset, while 1 through 32766 count as set. The value is stored in
				// either case.
				if (LimitValue <= 0 || LimitValue >= short.MaxValue)
				{
					// The AND mask lists every bit except LimitSet, so only LimitSet is cleared
					// and the other listed bits keep their state.
					StateFlags &= StateBits.Flag01 | StateBits.AllowOverflow | StateBits.ResetOnExpire | StateBits.Flag04 | StateBits.Flag05 | StateBits.Flag06 | StateBits.Flag07 | StateBits.Flag08 | StateBits.CeilingSet | StateBits.MinimumSet | StateBits.PeakSet | StateBits.WindowSet | StateBits.NotifyOnChange | StateBits.Flag14 | StateBits.Flag15 | StateBits.Flag17 | StateBits.TrackHistory | StateBits.LogEvents | StateBits.Flag20 | StateBits.Flag21 | StateBits.EnableAudit | StateBits.Flag23 | StateBits.Flag24 | StateBits.Strict | StateBits.Flag26 | StateBits.Flag27 | StateBits.Flag28 | StateBits.Flag29 | StateBits.Flag30 | StateBits.Flag31 | StateBits.Flag32;
				}
				else
				{
					StateFlags |= StateBits.LimitSet;
				}
			}
		}

		/// <summary>
		/// Reads go through Usage only when UsageTracked is set; otherwise the getter returns 0.
		/// Usage.Used is narrowed with a short cast.
		/// </summary>
		public short Used
		{
			get
			{
				Refresh();
				if ((StateFlags & StateBits.UsageTracked) != 0)
				{
					return (short)Usage.Used;
				}
				return 0;
			}
			set
			{
				Refresh();
				// When UsageTracked is clear, the assignment is silently dropped with no
				// exception.
				if ((StateFlags & StateBits.UsageTracked) != 0)
				{
					Usage.Used = value;
				}
			}
		}

		public short Remaining
		{
			get
			{
				// Limit and Used each call Refresh, so one read refreshes twice. The int
				// difference is cast to short, which wraps. Example: Limit 10, Used 15 gives -5,
				// which is clamped to 0. Limit 100, Used -32700 gives 32800, which wraps to -32736
				// and is also clamped to 0. HasLimit is not consulted here.
				short remaining = (short)(Limit - Used);
				if (remaining < 0)
				{
					remaining = 0;
				}
				return remaining;
			}
		}

		public bool HasLimit
		{
			get
			{
				Refresh();
				// True only after a setter stored a value between 1 and 32766 and nothing has
				// cleared LimitSet since.
				return (StateFlags & StateBits.LimitSet) != 0;
			}
		}

		/// <summary>
		/// Follows the same pattern as Limit. The == short.MaxValue test matches the same values as
		/// Limit's &gt;= test.
		/// </summary>
		public short Ceiling
		{
			get
			{
				Refresh();
				return CeilingValue;
			}
			set
			{
				if (!IsLocked)
				{
					throw new InvalidOperationException(Resources.GetString(605747));
				}
				CeilingValue = value;
				if (CeilingValue <= 0 || CeilingValue == short.MaxValue)
				{
					// Clears only CeilingSet; the AND mask lists every other bit, including
					// LimitSet.
					StateFlags &= StateBits.Flag01 | StateBits.AllowOverflow | StateBits.ResetOnExpire | StateBits.Flag04 | StateBits.Flag05 | StateBits.Flag06 | StateBits.Flag07 | StateBits.Flag08 | StateBits.MinimumSet | StateBits.PeakSet | StateBits.WindowSet | StateBits.NotifyOnChange | StateBits.Flag14 | StateBits.Flag15 | StateBits.LimitSet | StateBits.Flag17 | StateBits.TrackHistory | StateBits.LogEvents | StateBits.Flag20 | StateBits.Flag21 | StateBits.EnableAudit | StateBits.Flag23 | StateBits.Flag24 | StateBits.Strict | StateBits.Flag26 | StateBits.Flag27 | StateBits.Flag28 | StateBits.Flag29 | StateBits.Flag30 | StateBits.Flag31 | StateBits.Flag32;
				}
				else
				{
					StateFlags |= StateBits.CeilingSet;
				}
			}
		}

		public bool HasCeiling
		{
			get
			{
				Refresh();
				return (StateFlags & StateBits.CeilingSet) != 0;
			}
		}

		/// <summary>
		/// Works like Ceiling, but its set state lives in MinimumSet.
		/// </summary>
		public short Minimum
		{
			get
			{
				Refresh();
				return MinimumValue;
			}
			set
			{
				if (!IsLocked)
				{
					throw new InvalidOperationException(Resources.GetString(605747));
				}
				MinimumValue = value;
				if (MinimumValue <= 0 || MinimumValue == short.MaxValue)
				{
					StateFlags &= StateBits.Flag01 | StateBits.AllowOverflow | StateBits.ResetOnExpire | StateBits.Flag04 | StateBits.Flag05 | StateBits.Flag06 | StateBits.Flag07 | StateBits.Flag08 | StateBits.CeilingSet | StateBits.PeakSet | StateBits.WindowSet | StateBits.NotifyOnChange | StateBits.Flag14 | StateBits.Flag15 | StateBits.LimitSet | StateBits.Flag17 | StateBits.TrackHistory | StateBits.LogEvents | StateBits.Flag20 | StateBits.Flag21 | StateBits.EnableAudit | StateBits.Flag23 | StateBits.Flag24 | StateBits.Strict | StateBits.Flag26 | StateBits.Flag27 | StateBits.Flag28 | StateBits.Flag29 | StateBits.Flag30 | StateBits.Flag31 | StateBits.Flag32;
				}
				else
				{
					StateFlags |= StateBits.MinimumSet;
				}
			}
		}

		public short MinimumUsed
		{
			get
			{
				Refresh();
				// Returns 0 without touching Usage when tracking is off.
				if ((StateFlags & StateBits.UsageTracked) != 0)
				{
					return (short)Usage.MinimumUsed;
				}
				return 0;
			}
			set
			{
				Refresh();
				if ((StateFlags & StateBits.UsageTracked) != 0)
				{
					Usage.MinimumUsed = value;
				}
			}
		}

		public short MinimumRemaining
		{
			get
			{
				// Computed the same way as Remaining: the wrapped short difference is clamped at
				// 0. Example: Minimum 5, MinimumUsed 2 gives 3.
				short remaining = (short)(Minimum - MinimumUsed);
				if (remaining < 0)
				{
					remaining = 0;
				}
				return remaining;
			}
		}

		public bool HasMinimum
		{
			get
			{
				Refresh();
				return (StateFlags & StateBits.MinimumSet) != 0;
			}
		}

		/// <summary>
		/// Works like Ceiling, but its set state lives in PeakSet, which any value of 0 or below or
		/// 32767 clears.
		/// </summary>
		public short Peak
		{
			get
			{
				Refresh();
				return PeakValue;
			}
			set
			{
				if (!IsLocked)
				{
					throw new InvalidOperationException(Resources.GetString(605747));
				}
				PeakValue = value;
				if (PeakValue <= 0 || PeakValue == short.MaxValue)
				{
					StateFlags &= StateBits.Flag01 | StateBits.AllowOverflow | StateBits.ResetOnExpire | StateBits.Flag04 | StateBits.Flag05 | StateBits.Flag06 | StateBits.Flag07 | StateBits.Flag08 | StateBits.CeilingSet | StateBits.MinimumSet | StateBits.WindowSet | StateBits.NotifyOnChange | StateBits.Flag14 | StateBits.Flag15 | StateBits.LimitSet | StateBits.Flag17 | StateBits.TrackHistory | StateBits.LogEvents | StateBits.Flag20 | StateBits.Flag21 | StateBits.EnableAudit | StateBits.Flag23 | StateBits.Flag24 | StateBits.Strict | StateBits.Flag26 | StateBits.Flag27 | StateBits.Flag28 | StateBits.Flag29 | StateBits.Flag30 | StateBits.Flag31 | StateBits.Flag32;
				}
				else
				{
					StateFlags |= StateBits.PeakSet;
				}
			}
		}

		public short PeakUsed
		{
			get
			{
				// Returns 0 unless UsageTracked is set, so an untracked peak reads as nothing
				// used.
				Refresh();
				if ((StateFlags & StateBits.UsageTracked) != 0)
				{
					return (short)Usage.PeakUsed;
				}
				return 0;
			}
			set
			{
				Refresh();
				if ((StateFlags & StateBits.UsageTracked) != 0)
				{
					Usage.PeakUsed = value;
				}
			}
		}

		public short PeakRemaining
		{
			get
			{
				// Clamped at 0 like the other remaining amounts. Example: Peak 8, PeakUsed 12
				// gives 0.
				short remaining = (short)(Peak - PeakUsed);
				if (remaining < 0)
				{
					remaining = 0;
				}
				return remaining;
			}
		}

		public bool HasPeak
		{
			get
			{
				Refresh();
				return (StateFlags & StateBits.PeakSet) != 0;
			}
		}

		/// <summary>
		/// Works like Ceiling, but its set state lives in WindowSet. The value is stored even when
		/// it clears the bit.
		/// </summary>
		public short Window
		{
			get
			{
				Refresh();
				return WindowValue;
			}
			set
			{
				if (!IsLocked)
				{
					throw new InvalidOperationException(Resources.GetString(605747));
				}
				WindowValue = value;
				if (WindowValue <= 0 || WindowValue == short.MaxValue)
				{
					StateFlags &= StateBits.Flag01 | StateBits.AllowOverflow | StateBits.ResetOnExpire | StateBits.Flag04 | StateBits.Flag05 | StateBits.Flag06 | StateBits.Flag07 | StateBits.Flag08 | StateBits.CeilingSet | StateBits.MinimumSet | StateBits.PeakSet | StateBits.NotifyOnChange | StateBits.Flag14 | StateBits.Flag15 | StateBits.LimitSet | StateBits.Flag17 | StateBits.TrackHistory | StateBits.LogEvents | StateBits.Flag20 | StateBits.Flag21 | StateBits.EnableAudit | StateBits.Flag23 | StateBits.Flag24 | StateBits.Strict | StateBits.Flag26 | StateBits.Flag27 | StateBits.Flag28 | StateBits.Flag29 | StateBits.Flag30 | StateBits.Flag31 | StateBits.Flag32;
				}
				else
				{
					StateFlags |= StateBits.WindowSet;
				}
			}
		}

		public short WindowUsed
		{
			get
			{
				Refresh();
				if ((StateFlags & StateBits.UsageTracked) != 0)
				{
					return (short)Usage.WindowUsed;
				}
				return 0;
			}
			set
			{
				// Refresh runs before the UsageTracked check, so the bit tested is the refreshed
				// one.
				Refresh();
				if ((StateFlags & StateBits.UsageTracked) != 0)
				{
					Usage.WindowUsed = value;
				}
			}
		}

		public short WindowRemaining
		{
			get
			{
				// Clamped at 0 like the others. Example: Window 60, WindowUsed 45 gives 15.
				short remaining = (short)(Window - WindowUsed);
				if (remaining < 0)
				{
					remaining = 0;
				}
				return remaining;
			}
		}

		public bool HasWindow
		{
			get
			{
				// Refreshes first, so the result reflects the WindowSet bit after Refresh.
				Refresh();
				return (StateFlags & StateBits.WindowSet) != 0;
			}
		}
	}
}
