using System;
using System.Collections.Generic;
using System.Linq;

namespace Telnenor.Settings
{
    using Newtonsoft.Json;

    [JsonObject(MemberSerialization.Fields)]
    partial class Pane
    {
        private String du;

        private String dv;
        private String dw;

        float dx, dy, dz, ea;
        int eb, ec, ed;
        decimal ee, ef;
        int eg;
        decimal eh, ei;

        private static nint[] duGetterTable;
        private static nint[] dvGetterTable;
        private static nint[] raParseTable;
        private static nint[] dwGetterTable;
        private static nint[] decParseTable;
        private static nint[] dxGetterTable;
        private static nint[] dyGetterTable;
        private static nint[] dzGetterTable;
        private static nint[] eaGetterTable;
        private static nint[] ebGetterTable;
        private static nint[] ecGetterTable;
        private static nint[] positionKeyTable;
        private static nint[] edGetterTable;
        private static nint[] eeGetterTable;
        private static nint[] efGetterTable;
        private static nint[] raAsDegTable;
        private static nint[] egGetterTable;
        private static nint[] ehGetterTable;
        private static nint[] eiGetterTable;
        private static nint[] decAsDegTable;
        private static decimal lineUpdateValue;
        private static nint[] lineUpdateTable;
        private static decimal lineUpdateValue2;
        private static nint[] lineUpdateTable2;
        private static nint[] positionLabelTable;
        private static nint[] coordinateTextTable;
        private static decimal detailValue;
        private static nint[] detailTable;
        private static nint[] summaryTable;
        private static nint[] secondConstructorTable;
        private static nint[] firstConstructorTable;

        #region Static Section

        /// <summary>
        /// Each Init call fills one static table of function pointers. Every table must be filled
        /// before any code indexes it, so a new table needs its Init call added here. The order
        /// between these calls does not matter, because no Init method reads another table.
        /// </summary>
        static Pane()
        {
            InitFirstConstructorTable();
            InitSecondConstructorTable();
            ParentWindowHandlegetParamNames();
            setSecurityIdentifierRemoveAccessSpecific();
            InitCoordinateTextTable();
            RectangulargetLowestBreakIteration();
            setClipboardgetCompilationRelaxations();
            HasCopySemanticsAttributeReturnValueInArray();
            InitDecAsDegTable();
            InitEiGetterTable();
            InitEhGetterTable();
            InitEgGetterTable();
            InitRaAsDegTable();
            InitEfGetterTable();
            InitEeGetterTable();
            InitEdGetterTable();
            FilterOffsetIIterator();
            InitEcGetterTable();
            InitEbGetterTable();
            InitEaGetterTable();
            InitDzGetterTable();
            InitDyGetterTable();
            InitDxGetterTable();
            InitDecParseTable();
            InitDwGetterTable();
            InitRaParseTable();
            InitDvGetterTable();
            InitDuGetterTable();
        }

        private static void SetName1(Pane c, string e) => c.name = e;
        private static void SetRa1(Pane c, string e) => c.ra = e;
        private static void SetDec1(Pane c, string e) => c.dec = e;
        private static void SetAngle1(Pane c, float e) => c.angle = e;
        private static void SetWidth1(Pane c, float e) => c.width = e;
        private static void SetHeight1(Pane c, float e) => c.height = e;
        private static void SetOverlap1(Pane c, float e) => c.overlap = e;
        private static void SetRow1(Pane c, int e) => c.row = e;
        private static void SetCol1(Pane c, int e) => c.col = e;

        static unsafe void InitFirstConstructorTable()
        {
            // Slot layout: 0 holds a hook that takes the new instance as object. Slots 1 to 9 set
            // name, ra, dec, angle, width, height, overlap, row and col, in that order. Code that
            // calls through this table depends on those indexes, so reordering the slots changes
            // which field receives which argument.
            firstConstructorTable = new nint[10];
            firstConstructorTable[0] = (nint)(delegate*<object, void>)(&StaticIndexRangePartitionsetPrivateBinPathProbe);
            firstConstructorTable[1] = (nint)(delegate*<Pane, string, void>)(&SetName1);
            firstConstructorTable[2] = (nint)(delegate*<Pane, string, void>)(&SetRa1);
            firstConstructorTable[3] = (nint)(delegate*<Pane, string, void>)(&SetDec1);
            firstConstructorTable[4] = (nint)(delegate*<Pane, float, void>)(&SetAngle1);
            firstConstructorTable[5] = (nint)(delegate*<Pane, float, void>)(&SetWidth1);
            firstConstructorTable[6] = (nint)(delegate*<Pane, float, void>)(&SetHeight1);
            firstConstructorTable[7] = (nint)(delegate*<Pane, float, void>)(&SetOverlap1);
            firstConstructorTable[8] = (nint)(delegate*<Pane, int, void>)(&SetRow1);
            firstConstructorTable[9] = (nint)(delegate*<Pane, int, void>)(&SetCol1);
        }

        private static void SetName2(Pane c, string e) => c.name = e;
        private static void SetRa2(Pane c, string e) => c.ra = e;
        private static void SetDec2(Pane c, string e) => c.dec = e;
        private static void SetAngle2(Pane c, float e) => c.angle = e;
        private static void SetWidth2(Pane c, float e) => c.width = e;
        private static void SetHeight2(Pane c, float e) => c.height = e;
        private static void SetOverlap2(Pane c, float e) => c.overlap = e;
        private static void SetRow2(Pane c, int e) => c.row = e;
        private static void SetCol2(Pane c, int e) => c.col = e;

        static unsafe void InitSecondConstructorTable()
        {
            // Same slot layout as firstConstructorTable, except that slot 0 holds a different
            // object hook. Keep both tables in step when a settable field is added or moved.
            secondConstructorTable = new nint[10];
            secondConstructorTable[0] = (nint)(delegate*<object, void>)(&ToLongDateStringExceptionArgument);
            secondConstructorTable[1] = (nint)(delegate*<Pane, string, void>)(&SetName2);
            secondConstructorTable[2] = (nint)(delegate*<Pane, string, void>)(&SetRa2);
            secondConstructorTable[3] = (nint)(delegate*<Pane, string, void>)(&SetDec2);
            secondConstructorTable[4] = (nint)(delegate*<Pane, float, void>)(&SetAngle2);
            secondConstructorTable[5] = (nint)(delegate*<Pane, float, void>)(&SetWidth2);
            secondConstructorTable[6] = (nint)(delegate*<Pane, float, void>)(&SetHeight2);
            secondConstructorTable[7] = (nint)(delegate*<Pane, float, void>)(&SetOverlap2);
            secondConstructorTable[8] = (nint)(delegate*<Pane, int, void>)(&SetRow2);
            secondConstructorTable[9] = (nint)(delegate*<Pane, int, void>)(&SetCol2);
        }

        /// <summary>
        /// Both line helper groups take the same shared list from another type. Edits made through
        /// either group are therefore seen by every caller of that list, not only by this instance.
        /// </summary>
        private static List<string> GetSharedLines() => Globals.Current.strings;
        private static int CountLines(List<string> c) => c.Count;
        private static string GetLine(List<string> c, int e) => c[e];
        private static bool LineContains(string c, string e) => c.Contains(e);
        private static string GetLineAgain(List<string> c, int e) => c[e];
        private static string AppendText(string c, string e) => c + e;
        private static void SetLine(List<string> c, int e, string g) => c[e] = g;
        private static void InsertLine(List<string> c, int e, string g) => c.Insert(e, g);
        private static int CountLinesAgain(List<string> c) => c.Count;
        private static void RemoveLine(List<string> c, int e) => c.RemoveAt(e);
        private static void WriteConsoleLine(string c) => Console.WriteLine(c);
        private static decimal GetZero() => decimal.Zero;
        private static bool IsLess(decimal c, decimal e) => c < e;
        private static object NewDecimal1(int c) => new decimal(c);
        private static decimal AddDecimals1(decimal c, decimal e) => c + e;
        /// <summary>
        /// A decimal-to-int cast truncates toward zero, so 12.9 becomes 12 and -12.9 becomes -12.
        /// It throws OverflowException when the value is outside the int range.
        /// </summary>
        private static int DecimalToInt1(decimal c) => (int)c;
        private static decimal IntToDecimal1(int c) => (decimal)c;
        private static object NewDecimal2(int c) => new decimal(c);
        private static decimal MultiplyDecimals1(decimal c, decimal e) => c * e;
        private static decimal SubtractDecimals1(decimal c, decimal e) => c - e;
        private static int DecimalToInt2(decimal c) => (int)c;
        private static decimal IntToDecimal2(int c) => (decimal)c;
        private static decimal DivideDecimals1(decimal c, decimal e) => c / e;
        private static object NewDecimal3(int c) => new decimal(c);
        private static decimal MultiplyDecimals2(decimal c, decimal e) => c * e;
        private static System.Globalization.CultureInfo GetInvariantCulture1() => System.Globalization.CultureInfo.InvariantCulture;
        /// <summary>
        /// Formatting passes InvariantCulture, so the decimal separator is always '.', whatever the
        /// machine culture is.
        /// </summary>
        private static string FormatDecimal1(ref decimal c, string e, IFormatProvider g) => c.ToString(e, g);
        private static decimal RoundDecimal1(decimal c, int e) => decimal.Round(c, e);
        private static string ConcatStrings1(string[] c) => string.Concat(c);

        private static List<string> GetSharedLines2() => Globals.Current.strings;
        private static int CountLines2(List<string> c) => c.Count;
        private static string GetLine2(List<string> c, int e) => c[e];
        private static bool LineContains2(string c, string e) => c.Contains(e);
        private static string GetLine3(List<string> c, int e) => c[e];
        private static string AppendText2(string c, string e) => c + e;
        private static void SetLine2(List<string> c, int e, string g) => c[e] = g;
        private static void InsertLine2(List<string> c, int e, string g) => c.Insert(e, g);
        private static int CountLines3(List<string> c) => c.Count;
        private static void RemoveLine2(List<string> c, int e) => c.RemoveAt(e);
        private static void WriteConsoleLine2(string c) => Console.WriteLine(c);
        private static object NewDecimal4(int c) => new decimal(c);
        private static decimal ModuloDecimals(decimal c, decimal e) => c % e;
        private static int DecimalToInt3(decimal c) => (int)c;
        private static int DecimalToInt4(decimal c) => (int)c;
        private static decimal IntToDecimal3(int c) => (decimal)c;
        private static decimal SubtractDecimals2(decimal c, decimal e) => c - e;
        private static object NewDecimal5(int c) => new decimal(c);
        private static decimal MultiplyDecimals3(decimal c, decimal e) => c * e;
        private static decimal MultiplyDecimals4(decimal c, decimal e) => c * e;
        private static System.Globalization.CultureInfo GetInvariantCulture2() => System.Globalization.CultureInfo.InvariantCulture;
        private static string FormatInt(ref int c, string e, IFormatProvider g) => c.ToString(e, g);
        private static int AbsInt(int c) => Math.Abs(c);
        private static decimal RoundDecimal2(decimal c, int e) => decimal.Round(c, e);
        private static decimal AbsDecimal(decimal c) => Math.Abs(c);
        private static System.Globalization.CultureInfo GetInvariantCulture3() => System.Globalization.CultureInfo.InvariantCulture;
        private static string FormatDecimal2(ref decimal c, string e, IFormatProvider g) => c.ToString(e, g);
        private static string ConcatStrings2(string[] c) => string.Concat(c);

        private static string GetName(Pane c) => c.name;
        private static int GetRow(Pane c) => c.row;
        private static string IntToText(ref int c) => c.ToString();
        private static int GetCol(Pane c) => c.col;
        private static string ConcatStrings3(string[] c) => string.Concat(c);

        private static decimal GetRaAsDeg(Pane c) => c.raAsDeg;
        private static string FormatRa(decimal c, int e) => raFromDeg(c, e);
        private static decimal GetDecAsDeg(Pane c) => c.decAsDeg;
        private static string FormatDec(decimal c) => decFromDeg(c);
        private static string JoinThree(string c, string e, string g) => c + e + g;

        private static unsafe void InitCoordinateTextTable()
        {
            // Slot layout: read raAsDeg, format it with raFromDeg and an int argument, read
            // decAsDeg, format it with decFromDeg, then join three strings. The caller supplies
            // the separator that goes between the two coordinate texts.
            coordinateTextTable = new nint[5];
            coordinateTextTable[0] = (nint)(delegate*<Pane, decimal>)(&GetRaAsDeg);
            coordinateTextTable[1] = (nint)(delegate*<decimal, int, string>)(&FormatRa);
            coordinateTextTable[2] = (nint)(delegate*<Pane, decimal>)(&GetDecAsDeg);
            coordinateTextTable[3] = (nint)(delegate*<decimal, string>)(&FormatDec);
            coordinateTextTable[4] = (nint)(delegate*<string, string, string, string>)(&JoinThree);
        }

        private static int GetRaHrForText(Pane c) => c.raHr;
        private static string IntToText2(ref int c) => c.ToString();
        private static decimal GetRaMinForText(Pane c) => c.raMin;
        /// <summary>
        /// This ToString call takes no format provider, so the text follows the current culture.
        /// The InvariantCulture overload next to it does not.
        /// </summary>
        private static string DecimalToText(ref decimal c) => c.ToString();
        private static decimal GetRaSecForText(Pane c) => c.raSec;
        private static System.Globalization.CultureInfo GetInvariantCulture4() => System.Globalization.CultureInfo.InvariantCulture;
        private static string FormatDecimal3(ref decimal c, string e, IFormatProvider g) => c.ToString(e, g);
        private static int GetDecDegForText(Pane c) => c.decDeg;
        private static decimal GetDecMinForText(Pane c) => c.decMin;
        private static decimal GetDecSecForText(Pane c) => c.decSec;
        private static string ConcatStrings4(string[] c) => string.Concat(c);
        private static decimal GetRaAsDegForText(Pane c) => c.raAsDeg;
        private static string FormatRaForText(decimal c, int e) => raFromDeg(c, e);
        private static decimal GetDecAsDegForText(Pane c) => c.decAsDeg;
        private static string FormatDecForText(decimal c) => decFromDeg(c);
        private static float GetAngle(Pane c) => c.angle;
        private static string FloatToText(ref float c) => c.ToString();
        private static int GetRowForText(Pane c) => c.row;
        private static string IntToText3(ref int c) => c.ToString();
        private static int GetColForText(Pane c) => c.col;
        private static string GetNameForText(Pane c) => c.name;
        private static string ConcatStrings5(string[] c) => string.Concat(c);

        private static int GetDecDeg(Pane c) => c.decDeg;
        private static int AbsForDecAsDeg(int c) => Math.Abs(c);
        private static decimal IntToDecimalForDecAsDeg(int c) => (decimal)c;
        private static decimal GetDecMin(Pane c) => c.decMin;
        private static object NewDecimalForDecAsDeg(int c) => new decimal(c);
        private static decimal DivideForDecAsDeg(decimal c, decimal e) => c / e;
        private static decimal AddForDecAsDeg(decimal c, decimal e) => c + e;
        private static decimal GetDecSec(Pane c) => c.decSec;
        private static int GetDecDegForSign(Pane c) => c.decDeg;
        private static decimal IntToDecimalForSign(int c) => (decimal)c;
        private static decimal MultiplyForDecAsDeg(decimal c, decimal e) => c * e;

        private static unsafe void InitDecAsDegTable()
        {
            // Slot layout for converting declination to degrees. Slots 0 to 2 read decDeg and turn
            // its absolute value into a decimal. Slots 3 to 7 read decMin and decSec, build
            // decimal divisors and divide and add. Slots 8 to 10 read decDeg again so the sum can
            // be multiplied by a value based on its sign. The absolute value is taken first so
            // that minutes and seconds add to the size of the angle before the sign is applied.
            decAsDegTable = new nint[11];
            decAsDegTable[0] = (nint)(delegate*<Pane, int>)(&GetDecDeg);
            decAsDegTable[1] = (nint)(delegate*<int, int>)(&AbsForDecAsDeg);
            decAsDegTable[2] = (nint)(delegate*<int, decimal>)(&IntToDecimalForDecAsDeg);
            decAsDegTable[3] = (nint)(delegate*<Pane, decimal>)(&GetDecMin);
            decAsDegTable[4] = (nint)(delegate*<int, object>)(&NewDecimalForDecAsDeg);
            decAsDegTable[5] = (nint)(delegate*<decimal, decimal, decimal>)(&DivideForDecAsDeg);
            decAsDegTable[6] = (nint)(delegate*<decimal, decimal, decimal>)(&AddForDecAsDeg);
            decAsDegTable[7] = (nint)(delegate*<Pane, decimal>)(&GetDecSec);
            decAsDegTable[8] = (nint)(delegate*<Pane, int>)(&GetDecDegForSign);
            decAsDegTable[9] = (nint)(delegate*<int, decimal>)(&IntToDecimalForSign);
            decAsDegTable[10] = (nint)(delegate*<decimal, decimal, decimal>)(&MultiplyForDecAsDeg);
        }

        private static decimal GetEi(Pane c) => c.ei;

        private static unsafe void InitEiGetterTable()
        {
            eiGetterTable = new nint[1];
            eiGetterTable[0] = (nint)(delegate*<Pane, decimal>)(&GetEi);
        }

        private static decimal GetEh(Pane c) => c.eh;

        private static unsafe void InitEhGetterTable()
        {
            ehGetterTable = new nint[1];
            ehGetterTable[0] = (nint)(delegate*<Pane, decimal>)(&GetEh);
        }

        private static int GetEg(Pane c) => c.eg;

        private static unsafe void InitEgGetterTable()
        {
            egGetterTable = new nint[1];
            egGetterTable[0] = (nint)(delegate*<Pane, int>)(&GetEg);
        }

        private static int GetRaHr(Pane c) => c.raHr;
        private static decimal IntToDecimalForRaAsDeg(int c) => (decimal)c;
        private static decimal GetRaMin(Pane c) => c.raMin;
        private static object NewDecimalForRaAsDeg(int c) => new decimal(c);
        private static decimal DivideForRaAsDeg(decimal c, decimal e) => c / e;
        private static decimal AddForRaAsDeg(decimal c, decimal e) => c + e;
        private static decimal GetRaSec(Pane c) => c.raSec;

        private static unsafe void InitRaAsDegTable()
        {
            // Slot layout for converting right ascension to degrees. It reads raHr, raMin and
            // raSec and supplies decimal construction, division and addition. Unlike the
            // declination table, it has no absolute-value or sign slot, because hours are handled
            // as given.
            raAsDegTable = new nint[7];
            raAsDegTable[0] = (nint)(delegate*<Pane, int>)(&GetRaHr);
            raAsDegTable[1] = (nint)(delegate*<int, decimal>)(&IntToDecimalForRaAsDeg);
            raAsDegTable[2] = (nint)(delegate*<Pane, decimal>)(&GetRaMin);
            raAsDegTable[3] = (nint)(delegate*<int, object>)(&NewDecimalForRaAsDeg);
            raAsDegTable[4] = (nint)(delegate*<decimal, decimal, decimal>)(&DivideForRaAsDeg);
            raAsDegTable[5] = (nint)(delegate*<decimal, decimal, decimal>)(&AddForRaAsDeg);
            raAsDegTable[6] = (nint)(delegate*<Pane, decimal>)(&GetRaSec);
        }

        private static decimal GetEf(Pane c) => c.ef;

        private static unsafe void InitEfGetterTable()
        {
            efGetterTable = new nint[1];
            efGetterTable[0] = (nint)(delegate*<Pane, decimal>)(&GetEf);
        }

        private static decimal GetEe(Pane c) => c.ee;

        private static unsafe void InitEeGetterTable()
        {
            eeGetterTable = new nint[1];
            eeGetterTable[0] = (nint)(delegate*<Pane, decimal>)(&GetEe);
        }

        private static int GetRowForKey(Pane c) => c.row;
        private static string IntToTextForKey(ref int c) => c.ToString();
        private static int GetColForKey(Pane c) => c.col;
        private static string ConcatForKey(string[] c) => string.Concat(c);

        private static int GetEd(Pane c) => c.ed;

        static unsafe void InitEdGetterTable()
        {
            edGetterTable = new nint[1];
            edGetterTable[0] = (nint)(delegate*<Pane, int>)(&GetEd);
        }

        private static int GetEc(Pane c) => c.ec;

        private static unsafe void InitEcGetterTable()
        {
            ecGetterTable = new nint[1];
            ecGetterTable[0] = (nint)(delegate*<Pane, int>)(&GetEc);
        }

        private static int GetEb(Pane c) => c.eb;

        private static unsafe void InitEbGetterTable()
        {
            ebGetterTable = new nint[1];
            ebGetterTable[0] = (nint)(delegate*<Pane, int>)(&GetEb);
        }

        private static float GetEa(Pane c) => c.ea;

        private static unsafe void InitEaGetterTable()
        {
            eaGetterTable = new nint[1];
            eaGetterTable[0] = (nint)(delegate*<Pane, float>)(&GetEa);
        }

        private static float GetDz(Pane c) => c.dz;

        private static unsafe void InitDzGetterTable()
        {
            dzGetterTable = new nint[1];
            dzGetterTable[0] = (nint)(delegate*<Pane, float>)(&GetDz);
        }

        private static float GetDy(Pane c) => c.dy;

        private static unsafe void InitDyGetterTable()
        {
            dyGetterTable = new nint[1];
            dyGetterTable[0] = (nint)(delegate*<Pane, float>)(&GetDy);
        }

        private static float GetDx(Pane c) => c.dx;

        private static unsafe void InitDxGetterTable()
        {
            dxGetterTable = new nint[1];
            dxGetterTable[0] = (nint)(delegate*<Pane, float>)(&GetDx);
        }

        private static string[] SplitForDec(string c, string e, StringSplitOptions g) => c.Split(e, g);
        private static Func<char, bool> GetDecFilter1() => Pane.FilterCache.DecFilter1;
        private static Pane.FilterCache GetFilterCacheForDec() => Pane.FilterCache.Instance;
        private static IEnumerable<char> FilterCharsForDec(IEnumerable<char> c, Func<char, bool> e) => Enumerable.Where<char>(c, e);
        private static string ConcatCharsForDec(IEnumerable<char> c) => string.Concat<char>(c);
        /// <summary>
        /// int.Parse uses the current culture here; decimal.Parse uses InvariantCulture, so the
        /// seconds read '.' as the decimal point, as raFromDeg and decFromDeg write it. Empty or
        /// non-numeric text throws FormatException, and text outside the type's range throws
        /// OverflowException.
        /// </summary>
        private static int ParseIntForDec(string c) => int.Parse(c);
        private static void SetDecDeg(Pane c, int e) => c.decDeg = e;
        private static Func<char, bool> GetDecFilter2() => Pane.FilterCache.DecFilter2;
        private static decimal IntToDecimalForDec(int c) => (decimal)c;
        private static void SetDecMin(Pane c, decimal e) => c.decMin = e;
        private static Func<char, bool> GetDecFilter3() => Pane.FilterCache.DecFilter3;
        private static decimal ParseDecimalForDec(string c) => decimal.Parse(c, System.Globalization.CultureInfo.InvariantCulture);
        private static void SetDecSec(Pane c, decimal e) => c.decSec = e;

        private static unsafe void InitDecParseTable()
        {
            // Slot layout for parsing declination text. The text is split into parts. For each
            // part, characters are kept that pass one of DecFilter1 to DecFilter3, taken in that
            // order, and the result is parsed. The three parsed values are stored as decDeg (int),
            // then decMin (int widened to decimal), then decSec (decimal).
            decParseTable = new nint[14];
            decParseTable[0] = (nint)(delegate*<string, string, StringSplitOptions, string[]>)(&SplitForDec);
            decParseTable[1] = (nint)(delegate*<Func<char, bool>>)(&GetDecFilter1);
            decParseTable[2] = (nint)(delegate*<Pane.FilterCache>)(&GetFilterCacheForDec);
            decParseTable[4] = (nint)(delegate*<IEnumerable<char>, Func<char, bool>, IEnumerable<char>>)(&FilterCharsForDec);
            decParseTable[5] = (nint)(delegate*<IEnumerable<char>, string>)(&ConcatCharsForDec);
            decParseTable[6] = (nint)(delegate*<string, int>)(&ParseIntForDec);
            decParseTable[7] = (nint)(delegate*<Pane, int, void>)(&SetDecDeg);
            decParseTable[8] = (nint)(delegate*<Func<char, bool>>)(&GetDecFilter2);
            decParseTable[9] = (nint)(delegate*<int, decimal>)(&IntToDecimalForDec);
            decParseTable[10] = (nint)(delegate*<Pane, decimal, void>)(&SetDecMin);
            decParseTable[11] = (nint)(delegate*<Func<char, bool>>)(&GetDecFilter3);
            decParseTable[12] = (nint)(delegate*<string, decimal>)(&ParseDecimalForDec);
            decParseTable[13] = (nint)(delegate*<Pane, decimal, void>)(&SetDecSec);
        }

        private static string GetDw(Pane c) => c.dw;

        static unsafe void InitDwGetterTable()
        {
            dwGetterTable = new nint[1];
            dwGetterTable[0] = (nint)(delegate*<Pane, string>)(&GetDw);
        }

        private static string[] SplitForRa(string c, string e, StringSplitOptions g) => c.Split(e, g);
        private static Func<char, bool> GetRaFilter1() => Pane.FilterCache.RaFilter1;
        private static Pane.FilterCache GetFilterCacheForRa() => Pane.FilterCache.Instance;
        private static IEnumerable<char> FilterCharsForRa(IEnumerable<char> c, Func<char, bool> e) => Enumerable.Where<char>(c, e);
        private static string ConcatCharsForRa(IEnumerable<char> c) => string.Concat<char>(c);
        private static int ParseIntForRa(string c) => int.Parse(c);
        private static void SetRaHr(Pane c, int e) => c.raHr = e;
        private static Func<char, bool> GetRaFilter2() => Pane.FilterCache.RaFilter2;
        private static decimal IntToDecimalForRa(int c) => (decimal)c;
        private static void SetRaMin(Pane c, decimal e) => c.raMin = e;
        private static Func<char, bool> GetRaFilter3() => Pane.FilterCache.RaFilter3;
        private static decimal ParseDecimalForRa(string c) => decimal.Parse(c, System.Globalization.CultureInfo.InvariantCulture);
        private static void SetRaSec(Pane c, decimal e) => c.raSec = e;

        private static unsafe void InitRaParseTable()
        {
            // Same layout as decParseTable, but for right ascension. It uses RaFilter1 to
            // RaFilter3 and stores raHr, raMin and raSec.
            raParseTable = new nint[14];
            raParseTable[0] = (nint)(delegate*<string, string, StringSplitOptions, string[]>)(&SplitForRa);
            raParseTable[1] = (nint)(delegate*<Func<char, bool>>)(&GetRaFilter1);
            raParseTable[2] = (nint)(delegate*<Pane.FilterCache>)(&GetFilterCacheForRa);
            raParseTable[4] = (nint)(delegate*<IEnumerable<char>, Func<char, bool>, IEnumerable<char>>)(&FilterCharsForRa);
            raParseTable[5] = (nint)(delegate*<IEnumerable<char>, string>)(&ConcatCharsForRa);
            raParseTable[6] = (nint)(delegate*<string, int>)(&ParseIntForRa);
            raParseTable[7] = (nint)(delegate*<Pane, int, void>)(&SetRaHr);
            raParseTable[8] = (nint)(delegate*<Func<char, bool>>)(&GetRaFilter2);
            raParseTable[9] = (nint)(delegate*<int, decimal>)(&IntToDecimalForRa);
            raParseTable[10] = (nint)(delegate*<Pane, decimal, void>)(&SetRaMin);
            raParseTable[11] = (nint)(delegate*<Func<char, bool>>)(&GetRaFilter3);
            raParseTable[12] = (nint)(delegate*<string, decimal>)(&ParseDecimalForRa);
            raParseTable[13] = (nint)(delegate*<Pane, decimal, void>)(&SetRaSec);
        }

        private static String GetDv(Pane c) => c.dv;

        private static unsafe void InitDvGetterTable()
        {
            dvGetterTable = new nint[1];
            dvGetterTable[0] = (nint)(delegate*<Pane, string>)(&GetDv);
        }

        private static string GetDu(Pane c) => c.du;

        private static unsafe void InitDuGetterTable()
        {
            duGetterTable = new nint[1];
            duGetterTable[0] = (nint)(delegate*<Pane, string>)(&GetDu);
        }

        #endregion

        /// <summary>
        /// Holds the character predicates that the RA and Dec parse tables read through its static
        /// fields. The predicates are read at parse time, so they must be assigned before any
        /// coordinate text is parsed.
        /// </summary>
        [Serializable]
        sealed class FilterCache
        {

            public static readonly Pane.FilterCache Instance;

            /// <summary>
            /// All six filters are shared statics, so changing one affects parsing for every Pane
            /// instance.
            /// </summary>
            public static Func<char, bool> RaFilter1, RaFilter2, RaFilter3, DecFilter1, DecFilter2, DecFilter3;

            private static nint[] createTable;
            private static nint[] constructorTable;
            private static nint[] containsTable1;
            private static nint[] containsTable2;
            private static nint[] containsTable3;
            private static nint[] containsTable4;
            private static nint[] containsTable5;
            private static nint[] containsTable6;

            static Pane.FilterCache CreateInstance() => new Pane.FilterCache();

            static unsafe void InitCreateTable()
            {
                createTable = new nint[1];
                createTable[0] = (nint)(delegate*<Pane.FilterCache>)(&CreateInstance);
            }

            static unsafe void InitConstructorTable()
            {
                constructorTable = new nint[1];
                constructorTable[0] = (nint)(delegate*<object, void>)(&getTaskSwitchValueState);
            }

            /// <summary>
            /// Each ContainsChar helper checks whether one char occurs in a string, with ordinal
            /// comparison. The six helpers behave the same and differ only in which table holds
            /// them.
            /// </summary>
            static bool ContainsChar1(string c, char e) => c.Contains(e);

            private static unsafe void InitContainsTable1()
            {
                containsTable1 = new nint[1];
                containsTable1[0] = (nint)(delegate*<string, char, bool>)(&ContainsChar1);
            }

            static bool ContainsChar2(string c, char e) => c.Contains(e);

            static unsafe void InitContainsTable2()
            {
                containsTable2 = new nint[1];
                containsTable2[0] = (nint)(delegate*<string, char, bool>)(&ContainsChar2);
            }

            static bool ContainsChar3(string c, char e) => c.Contains(e);

            private static unsafe void InitContainsTable3()
            {
                containsTable3 = new nint[1];
                containsTable3[0] = (nint)(delegate*<string, char, bool>)(&ContainsChar3);
            }

            static bool ContainsChar4(string c, char e) => c.Contains(e);

            private static unsafe void InitContainsTable4()
            {
                containsTable4 = new nint[1];
                containsTable4[0] = (nint)(delegate*<string, char, bool>)(&ContainsChar4);
            }

            static bool ContainsChar5(string c, char e) => c.Contains(e);

            private static unsafe void InitContainsTable5()
            {
                containsTable5 = new nint[1];
                containsTable5[0] = (nint)(delegate*<string, char, bool>)(&ContainsChar5);
            }

            static bool ContainsChar6(string c, char e) => c.Contains(e);

            private static unsafe void InitContainsTable6()
            {
                containsTable6 = new nint[1];
                containsTable6[0] = (nint)(delegate*<string, char, bool>)(&ContainsChar6);
            }

            /// <summary>
            /// Creates Instance and the character filters of the RA and Dec parsers: digits for
            /// hours, degrees and minutes, with the sign for degrees and the point for seconds.
            /// </summary>
            static FilterCache()
            {
                Instance = CreateInstance();
                RaFilter1 = c => ContainsChar1("0123456789", c);
                RaFilter2 = c => ContainsChar2("0123456789", c);
                RaFilter3 = c => ContainsChar3("0123456789.", c);
                DecFilter1 = c => ContainsChar4("+-0123456789", c);
                DecFilter2 = c => ContainsChar5("0123456789", c);
                DecFilter3 = c => ContainsChar6("0123456789.", c);
            }

            /// <summary>
            /// constructorTable: the base-constructor step.
            /// </summary>
            FilterCache() => getTaskSwitchValueState(this);

            /// <summary>
            /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
            /// </summary>
            static void getTaskSwitchValueState(object c) { }
        }
    }
}
