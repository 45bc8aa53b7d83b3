using System;
using System.Collections.Generic;
using System.Globalization;

namespace Telnenor.Settings;

partial class Pane
{
    internal string name { get => GetDu(this); set => du = value; }

    /// <summary>
    /// The right ascension as text, "hours minutes seconds"; setting it parses raHr, raMin and
    /// raSec, keeping of each part the characters RaFilter1 to RaFilter3 allow.
    /// </summary>
    internal string ra
    {
        get => GetDv(this);
        set
        {
            string[] parts = SplitForRa(value, " ", StringSplitOptions.RemoveEmptyEntries);
            SetRaHr(this, ParseIntForRa(ConcatCharsForRa(FilterCharsForRa(parts[0], GetRaFilter1()))));
            SetRaMin(this, IntToDecimalForRa(ParseIntForRa(ConcatCharsForRa(FilterCharsForRa(parts[1], GetRaFilter2())))));
            SetRaSec(this, ParseDecimalForRa(ConcatCharsForRa(FilterCharsForRa(parts[2], GetRaFilter3()))));
            dv = value;
        }
    }

    /// <summary>
    /// The declination as text, "degrees minutes seconds"; setting it parses decDeg, decMin and
    /// decSec, keeping of each part the characters DecFilter1 to DecFilter3 allow.
    /// </summary>
    internal string dec
    {
        get => GetDw(this);
        set
        {
            string[] parts = SplitForDec(value, " ", StringSplitOptions.RemoveEmptyEntries);
            SetDecDeg(this, ParseIntForDec(ConcatCharsForDec(FilterCharsForDec(parts[0], GetDecFilter1()))));
            SetDecMin(this, IntToDecimalForDec(ParseIntForDec(ConcatCharsForDec(FilterCharsForDec(parts[1], GetDecFilter2())))));
            SetDecSec(this, ParseDecimalForDec(ConcatCharsForDec(FilterCharsForDec(parts[2], GetDecFilter3()))));
            dw = value;
        }
    }

    internal float angle { get => GetDx(this); set => dx = value; }

    internal float width { get => GetDy(this); set => dy = value; }

    internal float height { get => GetDz(this); set => dz = value; }

    internal float overlap { get => GetEa(this); set => ea = value; }

    internal int row { get => GetEb(this); set => eb = value; }

    internal int col { get => GetEc(this); set => ec = value; }

    internal int raHr { get => GetEd(this); set => ed = value; }

    internal decimal raMin { get => GetEe(this); set => ee = value; }

    internal decimal raSec { get => GetEf(this); set => ef = value; }

    /// <summary>
    /// The right ascension in degrees, 15 to the hour.
    /// </summary>
    internal decimal raAsDeg => AddForRaAsDeg(AddForRaAsDeg(IntToDecimalForRaAsDeg(GetRaHr(this) * 15), DivideForRaAsDeg(GetRaMin(this), 4)), DivideForRaAsDeg(GetRaSec(this), 240));

    internal int decDeg { get => GetEg(this); set => eg = value; }

    internal decimal decMin { get => GetEh(this); set => eh = value; }

    internal decimal decSec { get => GetEi(this); set => ei = value; }

    /// <summary>
    /// The declination in degrees: degrees, minutes and seconds added as sizes, then given the
    /// sign. decDeg cannot hold the sign of "-00 30 00", so the text keeps it there.
    /// </summary>
    internal decimal decAsDeg => MultiplyForDecAsDeg(
        AddForDecAsDeg(AddForDecAsDeg(IntToDecimalForDecAsDeg(AbsForDecAsDeg(GetDecDeg(this))), DivideForDecAsDeg(GetDecMin(this), 60)), DivideForDecAsDeg(GetDecSec(this), 3600)),
        IntToDecimalForSign(GetDecDegForSign(this) < 0 || GetDw(this)?.TrimStart().StartsWith("-") == true ? -1 : 1));

    /// <summary>
    /// firstConstructorTable: the base-constructor step, then each value in turn.
    /// </summary>
    internal Pane(string name, string ra, string dec, float angle, float width, float height, float overlap, int row, int col)
    {
        StaticIndexRangePartitionsetPrivateBinPathProbe(this);
        SetName1(this, name);
        SetRa1(this, ra);
        SetDec1(this, dec);
        SetAngle1(this, angle);
        SetWidth1(this, width);
        SetHeight1(this, height);
        SetOverlap1(this, overlap);
        SetRow1(this, row);
        SetCol1(this, col);
    }

    /// <summary>
    /// The base-constructor step of secondConstructorTable; its setters have the same signature
    /// as the first table's, so only one constructor can take them.
    /// </summary>
    internal Pane() => ToLongDateStringExceptionArgument(this);

    /// <summary>
    /// Degrees as right ascension text, "hours minutes seconds", the seconds rounded to the
    /// given number of decimals.
    /// </summary>
    internal static string raFromDeg(decimal deg, int decimals)
    {
        if (IsLess(deg, GetZero()))
            deg = AddDecimals1(deg, 360);
        decimal hours = DivideDecimals1(deg, 15);
        int hr = DecimalToInt1(hours);
        decimal minutes = MultiplyDecimals1(SubtractDecimals1(hours, IntToDecimal1(hr)), 60);
        int min = DecimalToInt2(minutes);
        decimal sec = RoundDecimal1(MultiplyDecimals2(SubtractDecimals1(minutes, IntToDecimal2(min)), 60), decimals);
        string secFormat = decimals > 0 ? "00." + new string('0', decimals) : "00";
        return ConcatStrings1([FormatInt(ref hr, "00", GetInvariantCulture1()), " ", FormatInt(ref min, "00", GetInvariantCulture1()), " ", FormatDecimal1(ref sec, secFormat, GetInvariantCulture1())]);
    }

    /// <summary>
    /// Degrees as declination text, "±degrees minutes seconds".
    /// </summary>
    internal static string decFromDeg(decimal deg)
    {
        int degrees = AbsInt(DecimalToInt3(deg));
        decimal minutes = MultiplyDecimals3(ModuloDecimals(AbsDecimal(deg), 1), 60);
        int min = DecimalToInt4(minutes);
        decimal sec = RoundDecimal2(MultiplyDecimals4(SubtractDecimals2(minutes, IntToDecimal3(min)), 60), 0);
        return ConcatStrings2([deg < 0 ? "-" : "+", FormatInt(ref degrees, "00", GetInvariantCulture2()), " ", FormatInt(ref min, "00", GetInvariantCulture2()), " ", FormatDecimal2(ref sec, "00", GetInvariantCulture3())]);
    }

    /// <summary>
    /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
    /// </summary>
    private static void StaticIndexRangePartitionsetPrivateBinPathProbe(object c) { }

    private static void ToLongDateStringExceptionArgument(object c) { }

    private static unsafe void FilterOffsetIIterator()
    {
        positionKeyTable = new nint[4];
        positionKeyTable[0] = (nint)(delegate*<Pane, int>)(&GetRowForKey);
        positionKeyTable[1] = (nint)(delegate*<ref int, string>)(&IntToTextForKey);
        positionKeyTable[2] = (nint)(delegate*<Pane, int>)(&GetColForKey);
        positionKeyTable[3] = (nint)(delegate*<string[], string>)(&ConcatForKey);
    }

    private static unsafe void HasCopySemanticsAttributeReturnValueInArray()
    {
        lineUpdateTable = new nint[29];
        lineUpdateTable[0] = (nint)(delegate*<List<string>>)(&GetSharedLines);
        lineUpdateTable[1] = (nint)(delegate*<List<string>, int>)(&CountLines);
        lineUpdateTable[2] = (nint)(delegate*<List<string>, int, string>)(&GetLine);
        lineUpdateTable[3] = (nint)(delegate*<string, string, bool>)(&LineContains);
        lineUpdateTable[4] = (nint)(delegate*<List<string>, int, string>)(&GetLineAgain);
        lineUpdateTable[5] = (nint)(delegate*<string, string, string>)(&AppendText);
        lineUpdateTable[6] = (nint)(delegate*<List<string>, int, string, void>)(&SetLine);
        lineUpdateTable[7] = (nint)(delegate*<List<string>, int, string, void>)(&InsertLine);
        lineUpdateTable[8] = (nint)(delegate*<List<string>, int>)(&CountLinesAgain);
        lineUpdateTable[9] = (nint)(delegate*<List<string>, int, void>)(&RemoveLine);
        lineUpdateTable[10] = (nint)(delegate*<string, void>)(&WriteConsoleLine);
        lineUpdateTable[11] = (nint)(delegate*<decimal>)(&GetZero);
        lineUpdateTable[12] = (nint)(delegate*<decimal, decimal, bool>)(&IsLess);
        lineUpdateTable[13] = (nint)(delegate*<int, object>)(&NewDecimal1);
        lineUpdateTable[14] = (nint)(delegate*<decimal, decimal, decimal>)(&AddDecimals1);
        lineUpdateTable[15] = (nint)(delegate*<decimal, int>)(&DecimalToInt1);
        lineUpdateTable[16] = (nint)(delegate*<int, decimal>)(&IntToDecimal1);
        lineUpdateTable[17] = (nint)(delegate*<int, object>)(&NewDecimal2);
        lineUpdateTable[18] = (nint)(delegate*<decimal, decimal, decimal>)(&MultiplyDecimals1);
        lineUpdateTable[19] = (nint)(delegate*<decimal, decimal, decimal>)(&SubtractDecimals1);
        lineUpdateTable[20] = (nint)(delegate*<decimal, int>)(&DecimalToInt2);
        lineUpdateTable[21] = (nint)(delegate*<int, decimal>)(&IntToDecimal2);
        lineUpdateTable[22] = (nint)(delegate*<decimal, decimal, decimal>)(&DivideDecimals1);
        lineUpdateTable[23] = (nint)(delegate*<int, object>)(&NewDecimal3);
        lineUpdateTable[24] = (nint)(delegate*<decimal, decimal, decimal>)(&MultiplyDecimals2);
        lineUpdateTable[25] = (nint)(delegate*<CultureInfo>)(&GetInvariantCulture1);
        lineUpdateTable[26] = (nint)(delegate*<ref decimal, string, IFormatProvider, string>)(&FormatDecimal1);
        lineUpdateTable[27] = (nint)(delegate*<decimal, int, decimal>)(&RoundDecimal1);
        lineUpdateTable[28] = (nint)(delegate*<string[], string>)(&ConcatStrings1);
    }

    private static unsafe void setClipboardgetCompilationRelaxations()
    {
        lineUpdateTable2 = new nint[28];
        lineUpdateTable2[0] = (nint)(delegate*<List<string>>)(&GetSharedLines2);
        lineUpdateTable2[1] = (nint)(delegate*<List<string>, int>)(&CountLines2);
        lineUpdateTable2[2] = (nint)(delegate*<List<string>, int, string>)(&GetLine2);
        lineUpdateTable2[3] = (nint)(delegate*<string, string, bool>)(&LineContains2);
        lineUpdateTable2[4] = (nint)(delegate*<List<string>, int, string>)(&GetLine3);
        lineUpdateTable2[5] = (nint)(delegate*<string, string, string>)(&AppendText2);
        lineUpdateTable2[6] = (nint)(delegate*<List<string>, int, string, void>)(&SetLine2);
        lineUpdateTable2[7] = (nint)(delegate*<List<string>, int, string, void>)(&InsertLine2);
        lineUpdateTable2[8] = (nint)(delegate*<List<string>, int>)(&CountLines3);
        lineUpdateTable2[9] = (nint)(delegate*<List<string>, int, void>)(&RemoveLine2);
        lineUpdateTable2[10] = (nint)(delegate*<string, void>)(&WriteConsoleLine2);
        lineUpdateTable2[11] = (nint)(delegate*<int, object>)(&NewDecimal4);
        lineUpdateTable2[12] = (nint)(delegate*<decimal, decimal, decimal>)(&ModuloDecimals);
        lineUpdateTable2[13] = (nint)(delegate*<decimal, int>)(&DecimalToInt3);
        lineUpdateTable2[14] = (nint)(delegate*<decimal, int>)(&DecimalToInt4);
        lineUpdateTable2[15] = (nint)(delegate*<int, decimal>)(&IntToDecimal3);
        lineUpdateTable2[16] = (nint)(delegate*<decimal, decimal, decimal>)(&SubtractDecimals2);
        lineUpdateTable2[17] = (nint)(delegate*<int, object>)(&NewDecimal5);
        lineUpdateTable2[18] = (nint)(delegate*<decimal, decimal, decimal>)(&MultiplyDecimals3);
        lineUpdateTable2[19] = (nint)(delegate*<decimal, decimal, decimal>)(&MultiplyDecimals4);
        lineUpdateTable2[20] = (nint)(delegate*<CultureInfo>)(&GetInvariantCulture2);
        lineUpdateTable2[21] = (nint)(delegate*<ref int, string, IFormatProvider, string>)(&FormatInt);
        lineUpdateTable2[22] = (nint)(delegate*<int, int>)(&AbsInt);
        lineUpdateTable2[23] = (nint)(delegate*<decimal, int, decimal>)(&RoundDecimal2);
        lineUpdateTable2[24] = (nint)(delegate*<decimal, decimal>)(&AbsDecimal);
        lineUpdateTable2[25] = (nint)(delegate*<CultureInfo>)(&GetInvariantCulture3);
        lineUpdateTable2[26] = (nint)(delegate*<ref decimal, string, IFormatProvider, string>)(&FormatDecimal2);
        lineUpdateTable2[27] = (nint)(delegate*<string[], string>)(&ConcatStrings2);
    }

    private static unsafe void RectangulargetLowestBreakIteration()
    {
        positionLabelTable = new nint[5];
        positionLabelTable[0] = (nint)(delegate*<Pane, string>)(&GetName);
        positionLabelTable[1] = (nint)(delegate*<Pane, int>)(&GetRow);
        positionLabelTable[2] = (nint)(delegate*<ref int, string>)(&IntToText);
        positionLabelTable[3] = (nint)(delegate*<Pane, int>)(&GetCol);
        positionLabelTable[4] = (nint)(delegate*<string[], string>)(&ConcatStrings3);
    }

    private static unsafe void setSecurityIdentifierRemoveAccessSpecific()
    {
        detailTable = new nint[11];
        detailTable[0] = (nint)(delegate*<Pane, int>)(&GetRaHrForText);
        detailTable[1] = (nint)(delegate*<ref int, string>)(&IntToText2);
        detailTable[2] = (nint)(delegate*<Pane, decimal>)(&GetRaMinForText);
        detailTable[3] = (nint)(delegate*<ref decimal, string>)(&DecimalToText);
        detailTable[4] = (nint)(delegate*<Pane, decimal>)(&GetRaSecForText);
        detailTable[5] = (nint)(delegate*<CultureInfo>)(&GetInvariantCulture4);
        detailTable[6] = (nint)(delegate*<ref decimal, string, IFormatProvider, string>)(&FormatDecimal3);
        detailTable[7] = (nint)(delegate*<Pane, int>)(&GetDecDegForText);
        detailTable[8] = (nint)(delegate*<Pane, decimal>)(&GetDecMinForText);
        detailTable[9] = (nint)(delegate*<Pane, decimal>)(&GetDecSecForText);
        detailTable[10] = (nint)(delegate*<string[], string>)(&ConcatStrings4);
    }

    private static unsafe void ParentWindowHandlegetParamNames()
    {
        summaryTable = new nint[11];
        summaryTable[0] = (nint)(delegate*<Pane, decimal>)(&GetRaAsDegForText);
        summaryTable[1] = (nint)(delegate*<decimal, int, string>)(&FormatRaForText);
        summaryTable[2] = (nint)(delegate*<Pane, decimal>)(&GetDecAsDegForText);
        summaryTable[3] = (nint)(delegate*<decimal, string>)(&FormatDecForText);
        summaryTable[4] = (nint)(delegate*<Pane, float>)(&GetAngle);
        summaryTable[5] = (nint)(delegate*<ref float, string>)(&FloatToText);
        summaryTable[6] = (nint)(delegate*<Pane, int>)(&GetRowForText);
        summaryTable[7] = (nint)(delegate*<ref int, string>)(&IntToText3);
        summaryTable[8] = (nint)(delegate*<Pane, int>)(&GetColForText);
        summaryTable[9] = (nint)(delegate*<Pane, string>)(&GetNameForText);
        summaryTable[10] = (nint)(delegate*<string[], string>)(&ConcatStrings5);
    }
}
