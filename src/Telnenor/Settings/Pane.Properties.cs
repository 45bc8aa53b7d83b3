/*
 * Exposes a pane's settings as internal properties over the private fields declared with the
 * class, and converts its sky position between text and numbers. Setting ra or dec splits the text
 * on spaces, filters each part through the FilterCache predicates, stores the parsed parts, and
 * only then keeps the text. raAsDeg and decAsDeg turn the stored parts back into degrees, and
 * raFromDeg and decFromDeg format degrees as text in the same layout, so the two directions
 * round-trip. The Init methods fill static nint arrays with the addresses of the static helpers
 * each member uses, and the static constructor runs them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Telnenor.Settings;

partial class Pane
{
    /// <summary>
    /// Plain text with no parsing: get reads du through GetNameField and set writes du directly, so
    /// a null name is kept as given.
    /// </summary>
    internal string name { get => GetNameField(this); set => du = value; }

    /// <summary>
    /// The right ascension as text, "hours minutes seconds"; setting it parses raHr, raMin and
    /// raSec, keeping of each part the characters RaFilter1 to RaFilter3 allow.
    /// </summary>
    internal string ra
    {
        // Returns the last text that parsed in full; after the parameterless constructor this is
        // null.
        get => GetRaField(this);
        set
        {
            // RemoveEmptyEntries drops runs of spaces, so "05  30 00" still yields three parts.
            // Fewer than three parts throws IndexOutOfRangeException, a null value throws
            // NullReferenceException from Split, and parts after the third are ignored.
            string[] parts = SplitForRa(value, " ", StringSplitOptions.RemoveEmptyEntries);
            // Hours keep digits only, so "05h" reads as 5. If the filter leaves a part empty,
            // int.Parse throws FormatException.
            SetRaHr(this, ParseIntForRa(ConcatCharsForRa(FilterCharsForRa(parts[0], GetRaFilter1()))));
            // Minutes also keep digits only and are parsed as an int, so a value set through ra is
            // always a whole number even though raMin is decimal.
            SetRaMin(this, IntToDecimalForRa(ParseIntForRa(ConcatCharsForRa(FilterCharsForRa(parts[1], GetRaFilter2())))));
            // Seconds keep the point as well and parse with InvariantCulture, so "07.5" gives 7.5
            // in any thread culture.
            SetRaSec(this, ParseDecimalForRa(ConcatCharsForRa(FilterCharsForRa(parts[2], GetRaFilter3()))));
            // The text is stored last. If the seconds part throws, raHr and raMin already hold the
            // new values while dv keeps the old text.
            dv = value;
        }
    }

    /// <summary>
    /// The declination as text, "degrees minutes seconds"; setting it parses decDeg, decMin and
    /// decSec, keeping of each part the characters DecFilter1 to DecFilter3 allow.
    /// </summary>
    internal string dec
    {
        // Returns the stored text, which decAsDeg also reads to recover a minus sign that decDeg
        // cannot hold.
        get => GetDecField(this);
        set
        {
            // Same split rules as ra: at least three space-separated parts are needed, and extra
            // parts are ignored.
            string[] parts = SplitForDec(value, " ", StringSplitOptions.RemoveEmptyEntries);
            // Degrees keep sign and digits, so "-12" parses to -12 and "+05" to 5. "-00" parses to
            // 0 and loses its sign, which decAsDeg then takes from the text.
            SetDecDeg(this, ParseIntForDec(ConcatCharsForDec(FilterCharsForDec(parts[0], GetDecFilter1()))));
            // Minutes keep digits only and are read as a whole number. Any sign on them is
            // dropped, so the sign of the declination lives in the degrees part alone.
            SetDecMin(this, IntToDecimalForDec(ParseIntForDec(ConcatCharsForDec(FilterCharsForDec(parts[1], GetDecFilter2())))));
            // Seconds keep digits and the point and parse with InvariantCulture. Like minutes,
            // they carry no sign.
            SetDecSec(this, ParseDecimalForDec(ConcatCharsForDec(FilterCharsForDec(parts[2], GetDecFilter3()))));
            // Stored only after all three parts parse. A failure leaves dw unchanged, while the
            // parts set before it keep their new values.
            dw = value;
        }
    }

    /// <summary>
    /// angle, width, height and overlap are plain floats held in dx, dy, dz and ea, with no range
    /// check on set.
    /// </summary>
    internal float angle { get => GetAngleField(this); set => dx = value; }

    internal float width { get => GetWidthField(this); set => dy = value; }

    internal float height { get => GetHeightField(this); set => dz = value; }

    internal float overlap { get => GetOverlapField(this); set => ea = value; }

    /// <summary>
    /// row and col are plain ints in eb and ec, and negative values are kept. The key and label
    /// helpers turn them into text.
    /// </summary>
    internal int row { get => GetRowField(this); set => eb = value; }

    internal int col { get => GetColField(this); set => ec = value; }

    /// <summary>
    /// raHr, raMin and raSec can also be set directly. That changes raAsDeg but leaves the ra text
    /// as it was. For example, raHr 5, raMin 30 and raSec 0 give 5 × 15 + 30 / 4 + 0 / 240 = 82.5
    /// degrees.
    /// </summary>
    internal int raHr { get => GetRaHrField(this); set => ed = value; }

    internal decimal raMin { get => GetRaMinField(this); set => ee = value; }

    internal decimal raSec { get => GetRaSecField(this); set => ef = value; }

    /// <summary>
    /// The right ascension in degrees, 15 to the hour.
    /// </summary>
    internal decimal raAsDeg => AddForRaAsDeg(AddForRaAsDeg(IntToDecimalForRaAsDeg(GetRaHr(this) * 15), DivideForRaAsDeg(GetRaMin(this), 4)), DivideForRaAsDeg(GetRaSec(this), 240));

    /// <summary>
    /// Setting decDeg, decMin or decSec directly leaves dw, and so the text-based sign test in
    /// decAsDeg, unchanged. For example, decDeg -12, decMin 30 and decSec 0 give 12 + 0.5 + 0 =
    /// 12.5, and the negative decDeg turns it into -12.5.
    /// </summary>
    internal int decDeg { get => GetDecDegField(this); set => eg = value; }

    internal decimal decMin { get => GetDecMinField(this); set => eh = value; }

    internal decimal decSec { get => GetDecSecField(this); set => ei = value; }

    /// <summary>
    /// The declination in degrees: degrees, minutes and seconds added as sizes, then given the
    /// sign. decDeg cannot hold the sign of "-00 30 00", so the text keeps it there.
    /// </summary>
    internal decimal decAsDeg => MultiplyForDecAsDeg(
        AddForDecAsDeg(AddForDecAsDeg(IntToDecimalForDecAsDeg(AbsForDecAsDeg(GetDecDeg(this))), DivideForDecAsDeg(GetDecMin(this), 60)), DivideForDecAsDeg(GetDecSec(this), 3600)),
        IntToDecimalForSign(GetDecDegForSign(this) < 0 || GetDecField(this)?.TrimStart().StartsWith("-") == true ? -1 : 1));

    /// <summary>
    /// firstConstructorTable: the base-constructor step, then each value in turn.
    /// </summary>
    internal Pane(string name, string ra, string dec, float angle, float width, float height, float overlap, int row, int col)
    {
        ValueConstructorBaseStep(this);
        // name is stored as given, null included.
        SetNameForFirstConstructor(this, name);
        // ra and dec go through their setters, so the text is parsed here. Malformed text makes
        // the constructor throw before angle through col are set.
        SetRaForFirstConstructor(this, ra);
        SetDecForFirstConstructor(this, dec);
        SetAngleForFirstConstructor(this, angle);
        SetWidthForFirstConstructor(this, width);
        SetHeightForFirstConstructor(this, height);
        SetOverlapForFirstConstructor(this, overlap);
        // row and col come last and accept any int.
        SetRowForFirstConstructor(this, row);
        SetColForFirstConstructor(this, col);
    }

    /// <summary>
    /// The base-constructor step of secondConstructorTable; its setters have the same signature
    /// as the first table's, so only one constructor can take them.
    /// </summary>
    internal Pane() => DefaultConstructorBaseStep(this);

    /// <summary>
    /// Degrees as right ascension text, "hours minutes seconds", the seconds rounded to the
    /// given number of decimals.
    /// </summary>
    internal static string raFromDeg(decimal deg, int decimals)
    {
        // A single 360 is added to negative input, so -15 becomes 345 and prints as "23 00 00".
        // Zero is not less than zero and stays 0.
        if (IsLess(deg, GetZero()))
            deg = AddForRaWrap(deg, 360);
        // 15 degrees to the hour: 82.5 gives 5.5 hours.
        decimal hours = DivideForRaHours(deg, 15);
        // The cast truncates toward zero, so 5.5 gives hour 5. A value outside the int range
        // throws OverflowException.
        int hr = DecimalToIntForRaHours(hours);
        // The fraction of the hour becomes minutes: (5.5 - 5) × 60 = 30.
        decimal minutes = MultiplyForRaMinutes(SubtractForRaText(hours, IntToDecimalForRaHours(hr)), 60);
        int min = DecimalToIntForRaMinutes(minutes);
        // The leftover minutes times 60 are rounded by decimal.Round, which sends halves to even,
        // so 5.25 at one decimal becomes 5.2. A negative decimals count throws
        // ArgumentOutOfRangeException here.
        decimal sec = RoundForRaSeconds(MultiplyForRaSeconds(SubtractForRaText(minutes, IntToDecimalForRaMinutes(min)), 60), decimals);
        // One zero after the point for each requested decimal, so 2 gives "00.00" and 0 gives
        // whole seconds as "00".
        string secFormat = decimals > 0 ? "00." + new string('0', decimals) : "00";
        // All three parts use InvariantCulture, so the point is always '.'. "00" pads to at least
        // two digits without cutting longer values. 82.5 with one decimal gives "05 30 00.0".
        return ConcatForRaText([FormatInt(ref hr, "00", GetInvariantCultureForRaText()), " ", FormatInt(ref min, "00", GetInvariantCultureForRaText()), " ", FormatRaSeconds(ref sec, secFormat, GetInvariantCultureForRaText())]);
    }

    /// <summary>
    /// Degrees as declination text, "±degrees minutes seconds".
    /// </summary>
    internal static string decFromDeg(decimal deg)
    {
        // The cast truncates toward zero before Abs, so -0.5 gives 0 degrees; the sign is taken
        // from deg itself when the text is built.
        int degrees = AbsInt(DecimalToIntForDecDegrees(deg));
        // Abs followed by % 1 keeps the fraction as a positive size: 12.345 gives 0.345, and × 60
        // gives 20.7 minutes.
        decimal minutes = MultiplyForDecMinutes(ModuloDecimals(AbsDecimal(deg), 1), 60);
        int min = DecimalToIntForDecMinutes(minutes);
        // Seconds round to a whole number, halves to even: 0.7 minutes left over × 60 gives 42.
        decimal sec = RoundForDecSeconds(MultiplyForDecSeconds(SubtractForDecText(minutes, IntToDecimalForDecMinutes(min)), 60), 0);
        // Zero and positive values get "+". 12.345 gives "+12 20 42", and -0.5 gives "-00 30 00",
        // which the dec setter and decAsDeg read back as -0.5.
        return ConcatForDecText([deg < 0 ? "-" : "+", FormatInt(ref degrees, "00", GetInvariantCultureForDecText()), " ", FormatInt(ref min, "00", GetInvariantCultureForDecText()), " ", FormatDecSeconds(ref sec, "00", GetInvariantCultureForDecSeconds())]);
    }

    /// <summary>
    /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
    /// </summary>
    private static void ValueConstructorBaseStep(object instance) { }

    /// <summary>
    /// Step for the parameterless constructor, kept in slot 0 of secondConstructorTable. Its body
    /// is empty.
    /// </summary>
    private static void DefaultConstructorBaseStep(object instance) { }

    /// <summary>
    /// Stores in positionKeyTable, as nint, the addresses of the row reader, the int-to-text
    /// helper, the col reader and the concat helper.
    /// </summary>
    private static unsafe void InitPositionKeyTable()
    {
        positionKeyTable = new nint[4];
        positionKeyTable[0] = (nint)(delegate*<Pane, int>)(&GetRowForKey);
        positionKeyTable[1] = (nint)(delegate*<ref int, string>)(&IntToTextForKey);
        positionKeyTable[2] = (nint)(delegate*<Pane, int>)(&GetColForKey);
        positionKeyTable[3] = (nint)(delegate*<string[], string>)(&ConcatForKey);
    }

    /// <summary>
    /// Fills 29 slots. Slots 0 to 10 hold the shared-list and console helpers, and 11 onward hold
    /// the zero test, wrap, division, truncation, rounding, culture and formatting helpers that
    /// belong to raFromDeg.
    /// </summary>
    private static unsafe void InitRaFromDegTable()
    {
        raFromDegTable = new nint[29];
        raFromDegTable[0] = (nint)(delegate*<List<string>>)(&GetSharedLinesForRaText);
        raFromDegTable[1] = (nint)(delegate*<List<string>, int>)(&CountLinesForRaText);
        raFromDegTable[2] = (nint)(delegate*<List<string>, int, string>)(&GetLineForRaText);
        raFromDegTable[3] = (nint)(delegate*<string, string, bool>)(&LineContainsForRaText);
        raFromDegTable[4] = (nint)(delegate*<List<string>, int, string>)(&GetLineAgainForRaText);
        raFromDegTable[5] = (nint)(delegate*<string, string, string>)(&AppendTextForRaText);
        raFromDegTable[6] = (nint)(delegate*<List<string>, int, string, void>)(&SetLineForRaText);
        raFromDegTable[7] = (nint)(delegate*<List<string>, int, string, void>)(&InsertLineForRaText);
        raFromDegTable[8] = (nint)(delegate*<List<string>, int>)(&CountLinesAgainForRaText);
        raFromDegTable[9] = (nint)(delegate*<List<string>, int, void>)(&RemoveLineForRaText);
        raFromDegTable[10] = (nint)(delegate*<string, void>)(&WriteConsoleLineForRaText);
        raFromDegTable[11] = (nint)(delegate*<decimal>)(&GetZero);
        raFromDegTable[12] = (nint)(delegate*<decimal, decimal, bool>)(&IsLess);
        raFromDegTable[13] = (nint)(delegate*<int, object>)(&NewDecimalForRaWrap);
        raFromDegTable[14] = (nint)(delegate*<decimal, decimal, decimal>)(&AddForRaWrap);
        raFromDegTable[15] = (nint)(delegate*<decimal, int>)(&DecimalToIntForRaHours);
        raFromDegTable[16] = (nint)(delegate*<int, decimal>)(&IntToDecimalForRaHours);
        raFromDegTable[17] = (nint)(delegate*<int, object>)(&NewDecimalForRaMinutes);
        raFromDegTable[18] = (nint)(delegate*<decimal, decimal, decimal>)(&MultiplyForRaMinutes);
        raFromDegTable[19] = (nint)(delegate*<decimal, decimal, decimal>)(&SubtractForRaText);
        raFromDegTable[20] = (nint)(delegate*<decimal, int>)(&DecimalToIntForRaMinutes);
        raFromDegTable[21] = (nint)(delegate*<int, decimal>)(&IntToDecimalForRaMinutes);
        raFromDegTable[22] = (nint)(delegate*<decimal, decimal, decimal>)(&DivideForRaHours);
        raFromDegTable[23] = (nint)(delegate*<int, object>)(&NewDecimalForRaSeconds);
        raFromDegTable[24] = (nint)(delegate*<decimal, decimal, decimal>)(&MultiplyForRaSeconds);
        raFromDegTable[25] = (nint)(delegate*<CultureInfo>)(&GetInvariantCultureForRaText);
        raFromDegTable[26] = (nint)(delegate*<ref decimal, string, IFormatProvider, string>)(&FormatRaSeconds);
        raFromDegTable[27] = (nint)(delegate*<decimal, int, decimal>)(&RoundForRaSeconds);
        raFromDegTable[28] = (nint)(delegate*<string[], string>)(&ConcatForRaText);
    }

    /// <summary>
    /// Same layout with 28 slots for decFromDeg: list and console helpers in 0 to 10, then its
    /// modulo, truncation, abs, rounding, culture and formatting helpers.
    /// </summary>
    private static unsafe void InitDecFromDegTable()
    {
        decFromDegTable = new nint[28];
        decFromDegTable[0] = (nint)(delegate*<List<string>>)(&GetSharedLinesForDecText);
        decFromDegTable[1] = (nint)(delegate*<List<string>, int>)(&CountLinesForDecText);
        decFromDegTable[2] = (nint)(delegate*<List<string>, int, string>)(&GetLineForDecText);
        decFromDegTable[3] = (nint)(delegate*<string, string, bool>)(&LineContainsForDecText);
        decFromDegTable[4] = (nint)(delegate*<List<string>, int, string>)(&GetLineAgainForDecText);
        decFromDegTable[5] = (nint)(delegate*<string, string, string>)(&AppendTextForDecText);
        decFromDegTable[6] = (nint)(delegate*<List<string>, int, string, void>)(&SetLineForDecText);
        decFromDegTable[7] = (nint)(delegate*<List<string>, int, string, void>)(&InsertLineForDecText);
        decFromDegTable[8] = (nint)(delegate*<List<string>, int>)(&CountLinesAgainForDecText);
        decFromDegTable[9] = (nint)(delegate*<List<string>, int, void>)(&RemoveLineForDecText);
        decFromDegTable[10] = (nint)(delegate*<string, void>)(&WriteConsoleLineForDecText);
        decFromDegTable[11] = (nint)(delegate*<int, object>)(&NewDecimalForDecFraction);
        decFromDegTable[12] = (nint)(delegate*<decimal, decimal, decimal>)(&ModuloDecimals);
        decFromDegTable[13] = (nint)(delegate*<decimal, int>)(&DecimalToIntForDecDegrees);
        decFromDegTable[14] = (nint)(delegate*<decimal, int>)(&DecimalToIntForDecMinutes);
        decFromDegTable[15] = (nint)(delegate*<int, decimal>)(&IntToDecimalForDecMinutes);
        decFromDegTable[16] = (nint)(delegate*<decimal, decimal, decimal>)(&SubtractForDecText);
        decFromDegTable[17] = (nint)(delegate*<int, object>)(&NewDecimalForDecMinutes);
        decFromDegTable[18] = (nint)(delegate*<decimal, decimal, decimal>)(&MultiplyForDecMinutes);
        decFromDegTable[19] = (nint)(delegate*<decimal, decimal, decimal>)(&MultiplyForDecSeconds);
        decFromDegTable[20] = (nint)(delegate*<CultureInfo>)(&GetInvariantCultureForDecText);
        decFromDegTable[21] = (nint)(delegate*<ref int, string, IFormatProvider, string>)(&FormatInt);
        decFromDegTable[22] = (nint)(delegate*<int, int>)(&AbsInt);
        decFromDegTable[23] = (nint)(delegate*<decimal, int, decimal>)(&RoundForDecSeconds);
        decFromDegTable[24] = (nint)(delegate*<decimal, decimal>)(&AbsDecimal);
        decFromDegTable[25] = (nint)(delegate*<CultureInfo>)(&GetInvariantCultureForDecSeconds);
        decFromDegTable[26] = (nint)(delegate*<ref decimal, string, IFormatProvider, string>)(&FormatDecSeconds);
        decFromDegTable[27] = (nint)(delegate*<string[], string>)(&ConcatForDecText);
    }

    /// <summary>
    /// Five slots: the name, row and col readers with the int-to-text and concat helpers that build
    /// a position label.
    /// </summary>
    private static unsafe void InitPositionLabelTable()
    {
        positionLabelTable = new nint[5];
        positionLabelTable[0] = (nint)(delegate*<Pane, string>)(&GetName);
        positionLabelTable[1] = (nint)(delegate*<Pane, int>)(&GetRow);
        positionLabelTable[2] = (nint)(delegate*<ref int, string>)(&IntToTextForPositionLabel);
        positionLabelTable[3] = (nint)(delegate*<Pane, int>)(&GetCol);
        positionLabelTable[4] = (nint)(delegate*<string[], string>)(&ConcatForPositionLabel);
    }

    /// <summary>
    /// Eleven slots: readers for the six RA and Dec parts, the int, decimal and invariant-culture
    /// text converters, and the concat helper.
    /// </summary>
    private static unsafe void InitDetailTable()
    {
        detailTable = new nint[11];
        detailTable[0] = (nint)(delegate*<Pane, int>)(&GetRaHrForText);
        detailTable[1] = (nint)(delegate*<ref int, string>)(&IntToTextForDetail);
        detailTable[2] = (nint)(delegate*<Pane, decimal>)(&GetRaMinForText);
        detailTable[3] = (nint)(delegate*<ref decimal, string>)(&DecimalToText);
        detailTable[4] = (nint)(delegate*<Pane, decimal>)(&GetRaSecForText);
        detailTable[5] = (nint)(delegate*<CultureInfo>)(&GetInvariantCultureForDetail);
        detailTable[6] = (nint)(delegate*<ref decimal, string, IFormatProvider, string>)(&FormatDecimalForDetail);
        detailTable[7] = (nint)(delegate*<Pane, int>)(&GetDecDegForText);
        detailTable[8] = (nint)(delegate*<Pane, decimal>)(&GetDecMinForText);
        detailTable[9] = (nint)(delegate*<Pane, decimal>)(&GetDecSecForText);
        detailTable[10] = (nint)(delegate*<string[], string>)(&ConcatForDetail);
    }

    /// <summary>
    /// Eleven slots pairing raAsDeg and decAsDeg with their text formatters, then the angle, row,
    /// col and name readers and a concat helper.
    /// </summary>
    private static unsafe void InitSummaryTable()
    {
        summaryTable = new nint[11];
        summaryTable[0] = (nint)(delegate*<Pane, decimal>)(&GetRaAsDegForText);
        summaryTable[1] = (nint)(delegate*<decimal, int, string>)(&FormatRaForText);
        summaryTable[2] = (nint)(delegate*<Pane, decimal>)(&GetDecAsDegForText);
        summaryTable[3] = (nint)(delegate*<decimal, string>)(&FormatDecForText);
        summaryTable[4] = (nint)(delegate*<Pane, float>)(&GetAngle);
        summaryTable[5] = (nint)(delegate*<ref float, string>)(&FloatToText);
        summaryTable[6] = (nint)(delegate*<Pane, int>)(&GetRowForText);
        summaryTable[7] = (nint)(delegate*<ref int, string>)(&IntToTextForSummary);
        summaryTable[8] = (nint)(delegate*<Pane, int>)(&GetColForText);
        summaryTable[9] = (nint)(delegate*<Pane, string>)(&GetNameForText);
        summaryTable[10] = (nint)(delegate*<string[], string>)(&ConcatForSummary);
    }
}
