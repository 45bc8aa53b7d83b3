/*
 * Declares helper types nested in Sequence. One helper stores the addresses of three static
 * methods, a struct pairs a plate-solve profile with an autofocus profile, an enum names the three
 * parts of a statement list, and Stats keeps figures per activity.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Telnenor.Sequences
{
	internal partial class Sequence
	{
		private sealed partial class SwitchTables
		{
			private static unsafe void FillSwitchTable()
			{
				// The array is replaced on every call, and each entry's position matches the
				// pointer type it was cast from.
				switchTable = new nint[3];
				switchTable[0] = (nint)(delegate*<Switch, string>)&GetSwitchName;
				switchTable[1] = (nint)(delegate*<string>)&GetNewLine;
				switchTable[2] = (nint)(delegate*<string, string, bool>)&StringsEqual;
			}
		}

		[StructLayout(LayoutKind.Auto)]
		private struct ResolvedProfiles
		{
			public obnoRel.Platesolve configPs;
			public Telnenor.Profiles.Autofocus configAf;
			public int unusedValue;
		}

		internal enum StatementsPart
		{
			mainSeqStart,
			subSeq,
			mainSeqEnd
		}

		/// <summary>
		/// Each activity has its own count, seconds and percent fields, and totalSecs and totalSize
		/// are kept beside them.
		/// </summary>
		internal struct Stats
		{
			internal int plateSolveCount;
			internal int plateSolveSecs;
			internal float plateSolvePercent;
			internal int autoFocusCount;
			internal int autoFocusSecs;
			internal float autoFocusPercent;
			internal int frameCount;
			internal int frameSecs;
			internal float framePercent;
			internal int filterSettleCount;
			internal int filterSettleSecs;
			internal float filterSettlePercent;
			internal int paneSettleCount;
			internal int paneSettleSecs;
			internal float paneSettlePercent;
			internal int ditherSettleCount;
			internal int ditherSettleSecs;
			internal float ditherSettlePercent;
			internal int totalSecs;
			internal double totalSize;
		}
	}
}
