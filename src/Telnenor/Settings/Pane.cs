/*
 * Declares a pane's persisted fields and the one-expression static helpers that its properties and
 * conversions call, and sets those helpers up when the type loads. Newtonsoft.Json serializes the
 * class by fields, so du through ei carry all instance state, and the parsed RA and Dec parts are
 * stored next to their text. The static constructor fills each nint array with function-pointer
 * addresses of related helpers. The nested FilterCache supplies the character predicates that the
 * ra and dec setters apply before parsing, and its own static constructor creates them on first
 * use.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telnenor.Settings
{
    using Newtonsoft.Json;

    [JsonObject(MemberSerialization.Fields)]
    partial class Pane
    {
        /// <summary>
        /// Backs name. With MemberSerialization.Fields, Json.NET reads and writes these fields
        /// rather than the properties, so the field names are the JSON keys, and renaming one
        /// changes the stored format.
        /// </summary>
        private String du;

        /// <summary>
        /// Backs the ra text, written by the setter only after all three parts have parsed.
        /// Deserializing sets it directly without running the parser.
        /// </summary>
        private String dv;
        /// <summary>
        /// Backs the dec text; decAsDeg reads it to keep the sign of a declination whose degrees
        /// part is zero.
        /// </summary>
        private String dw;

        /// <summary>
        /// dx, dy, dz and ea back angle, width, height and overlap, in that order.
        /// </summary>
        float dx, dy, dz, ea;
        /// <summary>
        /// eb and ec back row and col; ed backs raHr, the whole hours of right ascension.
        /// </summary>
        int eb, ec, ed;
        /// <summary>
        /// ee and ef back raMin and raSec. When filled by the ra setter, ee holds a whole number.
        /// </summary>
        decimal ee, ef;
        /// <summary>
        /// eg backs decDeg. As an int it cannot hold minus zero, so the sign for "-00" lives only
        /// in dw.
        /// </summary>
        int eg;
        /// <summary>
        /// eh and ei back decMin and decSec, which are always non-negative when set by the dec
        /// parser.
        /// </summary>
        decimal eh, ei;

        /// <summary>
        /// Each static nint array holds addresses of static helpers taken with &amp; and cast to
        /// nint. The one-slot arrays each hold the getter of a single field.
        /// </summary>
        private static nint[] nameFieldGetterTable;
        private static nint[] raFieldGetterTable;
        private static nint[] raParseTable;
        private static nint[] decFieldGetterTable;
        private static nint[] decParseTable;
        private static nint[] angleFieldGetterTable;
        private static nint[] widthFieldGetterTable;
        private static nint[] heightFieldGetterTable;
        private static nint[] overlapFieldGetterTable;
        private static nint[] rowFieldGetterTable;
        private static nint[] colFieldGetterTable;
        private static nint[] positionKeyTable;
        private static nint[] raHrFieldGetterTable;
        private static nint[] raMinFieldGetterTable;
        private static nint[] raSecFieldGetterTable;
        /// <summary>
        /// raAsDegTable and decAsDegTable list the readers and arithmetic helpers of the two degree
        /// properties.
        /// </summary>
        private static nint[] raAsDegTable;
        private static nint[] decDegFieldGetterTable;
        private static nint[] decMinFieldGetterTable;
        private static nint[] decSecFieldGetterTable;
        private static nint[] decAsDegTable;
        private static decimal raFromDegValue;
        private static nint[] raFromDegTable;
        private static decimal decFromDegValue;
        private static nint[] decFromDegTable;
        private static nint[] positionLabelTable;
        private static nint[] coordinateTextTable;
        private static decimal detailValue;
        private static nint[] detailTable;
        private static nint[] summaryTable;
        /// <summary>
        /// Both constructor tables share a ten-slot layout: a base step in slot 0, then the setters
        /// from name to col.
        /// </summary>
        private static nint[] secondConstructorTable;
        private static nint[] firstConstructorTable;

        #region Static Section

        /// <summary>
        /// Runs each Init method once, before the type is first used. Each writes only its own
        /// array, so their order has no effect on the result.
        /// </summary>
        static Pane()
        {
            InitFirstConstructorTable();
            InitSecondConstructorTable();
            InitSummaryTable();
            InitDetailTable();
            InitCoordinateTextTable();
            InitPositionLabelTable();
            InitDecFromDegTable();
            InitRaFromDegTable();
            InitDecAsDegTable();
            InitDecSecFieldGetterTable();
            InitDecMinFieldGetterTable();
            InitDecDegFieldGetterTable();
            InitRaAsDegTable();
            InitRaSecFieldGetterTable();
            InitRaMinFieldGetterTable();
            InitRaHrFieldGetterTable();
            InitPositionKeyTable();
            InitColFieldGetterTable();
            InitRowFieldGetterTable();
            InitOverlapFieldGetterTable();
            InitHeightFieldGetterTable();
            InitWidthFieldGetterTable();
            InitAngleFieldGetterTable();
            InitDecParseTable();
            InitDecFieldGetterTable();
            InitRaParseTable();
            InitRaFieldGetterTable();
            InitNameFieldGetterTable();
        }

        /// <summary>
        /// Setters used by the value constructor. Each goes through the property, so name and the
        /// floats are stored as given while ra and dec are parsed.
        /// </summary>
        private static void SetNameForFirstConstructor(Pane pane, string value) => pane.name = value;
        private static void SetRaForFirstConstructor(Pane pane, string value) => pane.ra = value;
        private static void SetDecForFirstConstructor(Pane pane, string value) => pane.dec = value;
        private static void SetAngleForFirstConstructor(Pane pane, float value) => pane.angle = value;
        private static void SetWidthForFirstConstructor(Pane pane, float value) => pane.width = value;
        private static void SetHeightForFirstConstructor(Pane pane, float value) => pane.height = value;
        private static void SetOverlapForFirstConstructor(Pane pane, float value) => pane.overlap = value;
        private static void SetRowForFirstConstructor(Pane pane, int value) => pane.row = value;
        private static void SetColForFirstConstructor(Pane pane, int value) => pane.col = value;

        /// <summary>
        /// Slot 0 holds the base step, and slots 1 to 9 hold the setters in the value constructor's
        /// parameter order.
        /// </summary>
        static unsafe void InitFirstConstructorTable()
        {
            firstConstructorTable = new nint[10];
            firstConstructorTable[0] = (nint)(delegate*<object, void>)(&ValueConstructorBaseStep);
            firstConstructorTable[1] = (nint)(delegate*<Pane, string, void>)(&SetNameForFirstConstructor);
            firstConstructorTable[2] = (nint)(delegate*<Pane, string, void>)(&SetRaForFirstConstructor);
            firstConstructorTable[3] = (nint)(delegate*<Pane, string, void>)(&SetDecForFirstConstructor);
            firstConstructorTable[4] = (nint)(delegate*<Pane, float, void>)(&SetAngleForFirstConstructor);
            firstConstructorTable[5] = (nint)(delegate*<Pane, float, void>)(&SetWidthForFirstConstructor);
            firstConstructorTable[6] = (nint)(delegate*<Pane, float, void>)(&SetHeightForFirstConstructor);
            firstConstructorTable[7] = (nint)(delegate*<Pane, float, void>)(&SetOverlapForFirstConstructor);
            firstConstructorTable[8] = (nint)(delegate*<Pane, int, void>)(&SetRowForFirstConstructor);
            firstConstructorTable[9] = (nint)(delegate*<Pane, int, void>)(&SetColForFirstConstructor);
        }

        /// <summary>
        /// The same setters again for secondConstructorTable. The parameterless constructor itself
        /// calls none of them, so its fields keep their defaults.
        /// </summary>
        private static void SetNameForSecondConstructor(Pane pane, string value) => pane.name = value;
        private static void SetRaForSecondConstructor(Pane pane, string value) => pane.ra = value;
        private static void SetDecForSecondConstructor(Pane pane, string value) => pane.dec = value;
        private static void SetAngleForSecondConstructor(Pane pane, float value) => pane.angle = value;
        private static void SetWidthForSecondConstructor(Pane pane, float value) => pane.width = value;
        private static void SetHeightForSecondConstructor(Pane pane, float value) => pane.height = value;
        private static void SetOverlapForSecondConstructor(Pane pane, float value) => pane.overlap = value;
        private static void SetRowForSecondConstructor(Pane pane, int value) => pane.row = value;
        private static void SetColForSecondConstructor(Pane pane, int value) => pane.col = value;

        /// <summary>
        /// Mirrors InitFirstConstructorTable, with DefaultConstructorBaseStep in slot 0.
        /// </summary>
        static unsafe void InitSecondConstructorTable()
        {
            secondConstructorTable = new nint[10];
            secondConstructorTable[0] = (nint)(delegate*<object, void>)(&DefaultConstructorBaseStep);
            secondConstructorTable[1] = (nint)(delegate*<Pane, string, void>)(&SetNameForSecondConstructor);
            secondConstructorTable[2] = (nint)(delegate*<Pane, string, void>)(&SetRaForSecondConstructor);
            secondConstructorTable[3] = (nint)(delegate*<Pane, string, void>)(&SetDecForSecondConstructor);
            secondConstructorTable[4] = (nint)(delegate*<Pane, float, void>)(&SetAngleForSecondConstructor);
            secondConstructorTable[5] = (nint)(delegate*<Pane, float, void>)(&SetWidthForSecondConstructor);
            secondConstructorTable[6] = (nint)(delegate*<Pane, float, void>)(&SetHeightForSecondConstructor);
            secondConstructorTable[7] = (nint)(delegate*<Pane, float, void>)(&SetOverlapForSecondConstructor);
            secondConstructorTable[8] = (nint)(delegate*<Pane, int, void>)(&SetRowForSecondConstructor);
            secondConstructorTable[9] = (nint)(delegate*<Pane, int, void>)(&SetColForSecondConstructor);
        }

        /// <summary>
        /// Returns the strings list of Globals.Current. The helpers after it count, read, replace,
        /// insert into and remove from such a list by index; an index outside the list's range
        /// throws ArgumentOutOfRangeException, with Count itself allowed only for Insert.
        /// </summary>
        private static List<string> GetSharedLinesForRaText() => Globals.Current.strings;
        private static int CountLinesForRaText(List<string> lines) => lines.Count;
        private static string GetLineForRaText(List<string> lines, int index) => lines[index];
        /// <summary>
        /// string.Contains(string) is an ordinal, case-sensitive search, and a null part throws
        /// ArgumentNullException.
        /// </summary>
        private static bool LineContainsForRaText(string text, string part) => text.Contains(part);
        private static string GetLineAgainForRaText(List<string> lines, int index) => lines[index];
        /// <summary>
        /// In string +, a null text or suffix counts as empty.
        /// </summary>
        private static string AppendTextForRaText(string text, string suffix) => text + suffix;
        private static void SetLineForRaText(List<string> lines, int index, string line) => lines[index] = line;
        private static void InsertLineForRaText(List<string> lines, int index, string line) => lines.Insert(index, line);
        private static int CountLinesAgainForRaText(List<string> lines) => lines.Count;
        private static void RemoveLineForRaText(List<string> lines, int index) => lines.RemoveAt(index);
        /// <summary>
        /// Writes the text and a line break to standard output.
        /// </summary>
        private static void WriteConsoleLineForRaText(string text) => Console.WriteLine(text);
        /// <summary>
        /// GetZero and IsLess together form the negative test at the start of raFromDeg.
        /// </summary>
        private static decimal GetZero() => decimal.Zero;
        private static bool IsLess(decimal left, decimal right) => left < right;
        /// <summary>
        /// Builds a decimal from an int and returns it boxed as object, as all the NewDecimal
        /// helpers do.
        /// </summary>
        private static object NewDecimalForRaWrap(int value) => new decimal(value);
        private static decimal AddForRaWrap(decimal left, decimal right) => left + right;
        /// <summary>
        /// The cast truncates toward zero and throws OverflowException outside the int range.
        /// </summary>
        private static int DecimalToIntForRaHours(decimal value) => (int)value;
        private static decimal IntToDecimalForRaHours(int value) => value;
        private static object NewDecimalForRaMinutes(int value) => new decimal(value);
        private static decimal MultiplyForRaMinutes(decimal left, decimal right) => left * right;
        private static decimal SubtractForRaText(decimal left, decimal right) => left - right;
        private static int DecimalToIntForRaMinutes(decimal value) => (int)value;
        private static decimal IntToDecimalForRaMinutes(int value) => value;
        /// <summary>
        /// Decimal division throws DivideByZeroException for a zero right side; raFromDeg passes
        /// 15.
        /// </summary>
        private static decimal DivideForRaHours(decimal left, decimal right) => left / right;
        private static object NewDecimalForRaSeconds(int value) => new decimal(value);
        private static decimal MultiplyForRaSeconds(decimal left, decimal right) => left * right;
        /// <summary>
        /// InvariantCulture fixes '.' as the decimal separator whatever the thread culture is.
        /// </summary>
        private static System.Globalization.CultureInfo GetInvariantCultureForRaText() => System.Globalization.CultureInfo.InvariantCulture;
        /// <summary>
        /// Takes the value by ref to match the pointer type stored in raFromDegTable; it only reads
        /// it.
        /// </summary>
        private static string FormatRaSeconds(ref decimal value, string format, IFormatProvider provider) => value.ToString(format, provider);
        /// <summary>
        /// decimal.Round sends halves to even and throws ArgumentOutOfRangeException for decimals
        /// outside 0 to 28.
        /// </summary>
        private static decimal RoundForRaSeconds(decimal value, int decimals) => decimal.Round(value, decimals);
        /// <summary>
        /// string.Concat treats null entries in the array as empty.
        /// </summary>
        private static string ConcatForRaText(string[] parts) => string.Concat(parts);

        /// <summary>
        /// The same shared-list and console helpers as the RA group, kept apart for
        /// decFromDegTable.
        /// </summary>
        private static List<string> GetSharedLinesForDecText() => Globals.Current.strings;
        private static int CountLinesForDecText(List<string> lines) => lines.Count;
        private static string GetLineForDecText(List<string> lines, int index) => lines[index];
        private static bool LineContainsForDecText(string text, string part) => text.Contains(part);
        private static string GetLineAgainForDecText(List<string> lines, int index) => lines[index];
        private static string AppendTextForDecText(string text, string suffix) => text + suffix;
        private static void SetLineForDecText(List<string> lines, int index, string line) => lines[index] = line;
        private static void InsertLineForDecText(List<string> lines, int index, string line) => lines.Insert(index, line);
        private static int CountLinesAgainForDecText(List<string> lines) => lines.Count;
        private static void RemoveLineForDecText(List<string> lines, int index) => lines.RemoveAt(index);
        private static void WriteConsoleLineForDecText(string text) => Console.WriteLine(text);
        private static object NewDecimalForDecFraction(int value) => new decimal(value);
        /// <summary>
        /// decimal % keeps the sign of the left side. decFromDeg passes a value already made
        /// non-negative, so the result is at least 0 and below 1.
        /// </summary>
        private static decimal ModuloDecimals(decimal left, decimal right) => left % right;
        /// <summary>
        /// The cast truncates toward zero, so -12.7 gives -12, and it throws OverflowException
        /// outside the int range.
        /// </summary>
        private static int DecimalToIntForDecDegrees(decimal value) => (int)value;
        private static int DecimalToIntForDecMinutes(decimal value) => (int)value;
        private static decimal IntToDecimalForDecMinutes(int value) => value;
        private static decimal SubtractForDecText(decimal left, decimal right) => left - right;
        private static object NewDecimalForDecMinutes(int value) => new decimal(value);
        private static decimal MultiplyForDecMinutes(decimal left, decimal right) => left * right;
        private static decimal MultiplyForDecSeconds(decimal left, decimal right) => left * right;
        private static System.Globalization.CultureInfo GetInvariantCultureForDecText() => System.Globalization.CultureInfo.InvariantCulture;
        /// <summary>
        /// Shared by raFromDeg and decFromDeg. With "00", a value below 10 gets a leading zero, and
        /// -5 prints as "-05".
        /// </summary>
        private static string FormatInt(ref int value, string format, IFormatProvider provider) => value.ToString(format, provider);
        /// <summary>
        /// Math.Abs throws OverflowException for int.MinValue, which has no positive int.
        /// </summary>
        private static int AbsInt(int value) => Math.Abs(value);
        private static decimal RoundForDecSeconds(decimal value, int decimals) => decimal.Round(value, decimals);
        private static decimal AbsDecimal(decimal value) => Math.Abs(value);
        private static System.Globalization.CultureInfo GetInvariantCultureForDecSeconds() => System.Globalization.CultureInfo.InvariantCulture;
        private static string FormatDecSeconds(ref decimal value, string format, IFormatProvider provider) => value.ToString(format, provider);
        private static string ConcatForDecText(string[] parts) => string.Concat(parts);

        /// <summary>
        /// Readers for positionLabelTable; they go through the properties, not straight to the
        /// fields.
        /// </summary>
        private static string GetName(Pane pane) => pane.name;
        private static int GetRow(Pane pane) => pane.row;
        /// <summary>
        /// ToString without a provider uses the current culture.
        /// </summary>
        private static string IntToTextForPositionLabel(ref int value) => value.ToString();
        private static int GetCol(Pane pane) => pane.col;
        private static string ConcatForPositionLabel(string[] parts) => string.Concat(parts);

        /// <summary>
        /// coordinateTextTable links the two degree readers to the formatters and to JoinThree,
        /// which takes RA text, separator and Dec text in that order.
        /// </summary>
        private static decimal GetRaAsDeg(Pane pane) => pane.raAsDeg;
        private static string FormatRa(decimal deg, int decimals) => raFromDeg(deg, decimals);
        private static decimal GetDecAsDeg(Pane pane) => pane.decAsDeg;
        private static string FormatDec(decimal deg) => decFromDeg(deg);
        /// <summary>
        /// Null pieces count as empty in string +.
        /// </summary>
        private static string JoinThree(string raText, string separator, string decText) => raText + separator + decText;

        private static unsafe void InitCoordinateTextTable()
        {
            coordinateTextTable = new nint[5];
            coordinateTextTable[0] = (nint)(delegate*<Pane, decimal>)(&GetRaAsDeg);
            coordinateTextTable[1] = (nint)(delegate*<decimal, int, string>)(&FormatRa);
            coordinateTextTable[2] = (nint)(delegate*<Pane, decimal>)(&GetDecAsDeg);
            coordinateTextTable[3] = (nint)(delegate*<decimal, string>)(&FormatDec);
            coordinateTextTable[4] = (nint)(delegate*<string, string, string, string>)(&JoinThree);
        }

        /// <summary>
        /// Detail helpers read each stored RA and Dec part through its property.
        /// </summary>
        private static int GetRaHrForText(Pane pane) => pane.raHr;
        private static string IntToTextForDetail(ref int value) => value.ToString();
        private static decimal GetRaMinForText(Pane pane) => pane.raMin;
        /// <summary>
        /// Uses the current culture, so the decimal separator can differ from the '.' that
        /// FormatDecimalForDetail gets with InvariantCulture.
        /// </summary>
        private static string DecimalToText(ref decimal value) => value.ToString();
        private static decimal GetRaSecForText(Pane pane) => pane.raSec;
        private static System.Globalization.CultureInfo GetInvariantCultureForDetail() => System.Globalization.CultureInfo.InvariantCulture;
        private static string FormatDecimalForDetail(ref decimal value, string format, IFormatProvider provider) => value.ToString(format, provider);
        private static int GetDecDegForText(Pane pane) => pane.decDeg;
        private static decimal GetDecMinForText(Pane pane) => pane.decMin;
        private static decimal GetDecSecForText(Pane pane) => pane.decSec;
        private static string ConcatForDetail(string[] parts) => string.Concat(parts);
        /// <summary>
        /// Summary helpers: the degree readers, the two formatters, then readers for angle, row,
        /// col and name.
        /// </summary>
        private static decimal GetRaAsDegForText(Pane pane) => pane.raAsDeg;
        private static string FormatRaForText(decimal deg, int decimals) => raFromDeg(deg, decimals);
        private static decimal GetDecAsDegForText(Pane pane) => pane.decAsDeg;
        private static string FormatDecForText(decimal deg) => decFromDeg(deg);
        private static float GetAngle(Pane pane) => pane.angle;
        /// <summary>
        /// Current-culture text, so the separator follows the thread culture.
        /// </summary>
        private static string FloatToText(ref float value) => value.ToString();
        private static int GetRowForText(Pane pane) => pane.row;
        private static string IntToTextForSummary(ref int value) => value.ToString();
        private static int GetColForText(Pane pane) => pane.col;
        private static string GetNameForText(Pane pane) => pane.name;
        private static string ConcatForSummary(string[] parts) => string.Concat(parts);

        /// <summary>
        /// decAsDeg helpers. The degree part is made positive by AbsForDecAsDeg, minutes and
        /// seconds are added as sizes, and the sign is applied last by multiplying with -1 or 1.
        /// </summary>
        private static int GetDecDeg(Pane pane) => pane.decDeg;
        /// <summary>
        /// Math.Abs throws OverflowException when decDeg is int.MinValue.
        /// </summary>
        private static int AbsForDecAsDeg(int value) => Math.Abs(value);
        private static decimal IntToDecimalForDecAsDeg(int value) => value;
        private static decimal GetDecMin(Pane pane) => pane.decMin;
        private static object NewDecimalForDecAsDeg(int value) => new decimal(value);
        /// <summary>
        /// decAsDeg passes 60 for minutes and 3600 for seconds: 30 minutes add 0.5 and 36 seconds
        /// add 0.01.
        /// </summary>
        private static decimal DivideForDecAsDeg(decimal left, decimal right) => left / right;
        private static decimal AddForDecAsDeg(decimal left, decimal right) => left + right;
        private static decimal GetDecSec(Pane pane) => pane.decSec;
        /// <summary>
        /// A second reader of decDeg, kept for the sign test in decAsDeg.
        /// </summary>
        private static int GetDecDegForSign(Pane pane) => pane.decDeg;
        private static decimal IntToDecimalForSign(int value) => value;
        /// <summary>
        /// Multiplies the size by -1 or 1, so 12.5 with decDeg -12 gives -12.5.
        /// </summary>
        private static decimal MultiplyForDecAsDeg(decimal left, decimal right) => left * right;

        /// <summary>
        /// Eleven slots in the order the helpers are declared above.
        /// </summary>
        private static unsafe void InitDecAsDegTable()
        {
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

        /// <summary>
        /// The getters of ei, eh and eg that the decSec, decMin and decDeg properties call. Each
        /// one gets its own one-slot table.
        /// </summary>
        private static decimal GetDecSecField(Pane pane) => pane.ei;

        private static unsafe void InitDecSecFieldGetterTable()
        {
            decSecFieldGetterTable = new nint[1];
            decSecFieldGetterTable[0] = (nint)(delegate*<Pane, decimal>)(&GetDecSecField);
        }

        private static decimal GetDecMinField(Pane pane) => pane.eh;

        private static unsafe void InitDecMinFieldGetterTable()
        {
            decMinFieldGetterTable = new nint[1];
            decMinFieldGetterTable[0] = (nint)(delegate*<Pane, decimal>)(&GetDecMinField);
        }

        private static int GetDecDegField(Pane pane) => pane.eg;

        private static unsafe void InitDecDegFieldGetterTable()
        {
            decDegFieldGetterTable = new nint[1];
            decDegFieldGetterTable[0] = (nint)(delegate*<Pane, int>)(&GetDecDegField);
        }

        /// <summary>
        /// raAsDeg helpers: whole hours times 15 as an int, then minutes and seconds divided and
        /// added as decimals.
        /// </summary>
        private static int GetRaHr(Pane pane) => pane.raHr;
        private static decimal IntToDecimalForRaAsDeg(int value) => value;
        private static decimal GetRaMin(Pane pane) => pane.raMin;
        private static object NewDecimalForRaAsDeg(int value) => new decimal(value);
        /// <summary>
        /// raAsDeg divides by 4 and 240 because a minute of time is a quarter of a degree and a
        /// second is 1/240 of a degree, so 30 minutes give 7.5 and 36 seconds give 0.15.
        /// </summary>
        private static decimal DivideForRaAsDeg(decimal left, decimal right) => left / right;
        private static decimal AddForRaAsDeg(decimal left, decimal right) => left + right;
        private static decimal GetRaSec(Pane pane) => pane.raSec;

        /// <summary>
        /// Seven slots, in declaration order of the raAsDeg helpers.
        /// </summary>
        private static unsafe void InitRaAsDegTable()
        {
            raAsDegTable = new nint[7];
            raAsDegTable[0] = (nint)(delegate*<Pane, int>)(&GetRaHr);
            raAsDegTable[1] = (nint)(delegate*<int, decimal>)(&IntToDecimalForRaAsDeg);
            raAsDegTable[2] = (nint)(delegate*<Pane, decimal>)(&GetRaMin);
            raAsDegTable[3] = (nint)(delegate*<int, object>)(&NewDecimalForRaAsDeg);
            raAsDegTable[4] = (nint)(delegate*<decimal, decimal, decimal>)(&DivideForRaAsDeg);
            raAsDegTable[5] = (nint)(delegate*<decimal, decimal, decimal>)(&AddForRaAsDeg);
            raAsDegTable[6] = (nint)(delegate*<Pane, decimal>)(&GetRaSec);
        }

        private static decimal GetRaSecField(Pane pane) => pane.ef;

        private static unsafe void InitRaSecFieldGetterTable()
        {
            raSecFieldGetterTable = new nint[1];
            raSecFieldGetterTable[0] = (nint)(delegate*<Pane, decimal>)(&GetRaSecField);
        }

        private static decimal GetRaMinField(Pane pane) => pane.ee;

        private static unsafe void InitRaMinFieldGetterTable()
        {
            raMinFieldGetterTable = new nint[1];
            raMinFieldGetterTable[0] = (nint)(delegate*<Pane, decimal>)(&GetRaMinField);
        }

        /// <summary>
        /// Key helpers read row and col, turn them into current-culture text, and join the pieces
        /// with string.Concat; positionKeyTable holds them.
        /// </summary>
        private static int GetRowForKey(Pane pane) => pane.row;
        private static string IntToTextForKey(ref int value) => value.ToString();
        private static int GetColForKey(Pane pane) => pane.col;
        private static string ConcatForKey(string[] parts) => string.Concat(parts);

        /// <summary>
        /// The getter of ed that the raHr property calls.
        /// </summary>
        private static int GetRaHrField(Pane pane) => pane.ed;

        static unsafe void InitRaHrFieldGetterTable()
        {
            raHrFieldGetterTable = new nint[1];
            raHrFieldGetterTable[0] = (nint)(delegate*<Pane, int>)(&GetRaHrField);
        }

        /// <summary>
        /// Getters of ec, eb, ea, dz, dy and dx for col, row, overlap, height, width and angle,
        /// each stored in a one-slot table below it.
        /// </summary>
        private static int GetColField(Pane pane) => pane.ec;

        private static unsafe void InitColFieldGetterTable()
        {
            colFieldGetterTable = new nint[1];
            colFieldGetterTable[0] = (nint)(delegate*<Pane, int>)(&GetColField);
        }

        private static int GetRowField(Pane pane) => pane.eb;

        private static unsafe void InitRowFieldGetterTable()
        {
            rowFieldGetterTable = new nint[1];
            rowFieldGetterTable[0] = (nint)(delegate*<Pane, int>)(&GetRowField);
        }

        private static float GetOverlapField(Pane pane) => pane.ea;

        private static unsafe void InitOverlapFieldGetterTable()
        {
            overlapFieldGetterTable = new nint[1];
            overlapFieldGetterTable[0] = (nint)(delegate*<Pane, float>)(&GetOverlapField);
        }

        private static float GetHeightField(Pane pane) => pane.dz;

        private static unsafe void InitHeightFieldGetterTable()
        {
            heightFieldGetterTable = new nint[1];
            heightFieldGetterTable[0] = (nint)(delegate*<Pane, float>)(&GetHeightField);
        }

        private static float GetWidthField(Pane pane) => pane.dy;

        private static unsafe void InitWidthFieldGetterTable()
        {
            widthFieldGetterTable = new nint[1];
            widthFieldGetterTable[0] = (nint)(delegate*<Pane, float>)(&GetWidthField);
        }

        private static float GetAngleField(Pane pane) => pane.dx;

        private static unsafe void InitAngleFieldGetterTable()
        {
            angleFieldGetterTable = new nint[1];
            angleFieldGetterTable[0] = (nint)(delegate*<Pane, float>)(&GetAngleField);
        }

        /// <summary>
        /// Dec parse helpers, used by the dec setter. Split with a string separator splits on the
        /// whole separator string, here a single space, so tabs are not separators.
        /// </summary>
        private static string[] SplitForDec(string text, string separator, StringSplitOptions options) => text.Split(separator, options);
        /// <summary>
        /// Reading a FilterCache static field runs FilterCache's static constructor first, so the
        /// predicates exist before the first parse.
        /// </summary>
        private static Func<char, bool> GetDecFilter1() => Pane.FilterCache.DecFilter1;
        /// <summary>
        /// Returns the shared FilterCache instance; the dec setter itself reads only the static
        /// predicates.
        /// </summary>
        private static Pane.FilterCache GetFilterCacheForDec() => Pane.FilterCache.Instance;
        /// <summary>
        /// Enumerable.Where is lazy, so the predicate runs when ConcatCharsForDec enumerates the
        /// result.
        /// </summary>
        private static IEnumerable<char> FilterCharsForDec(IEnumerable<char> chars, Func<char, bool> predicate) => Enumerable.Where<char>(chars, predicate);
        /// <summary>
        /// string.Concat&lt;char&gt; joins the kept characters into one string.
        /// </summary>
        private static string ConcatCharsForDec(IEnumerable<char> chars) => string.Concat<char>(chars);
        /// <summary>
        /// int.Parse uses the current culture here; decimal.Parse uses InvariantCulture, so the
        /// seconds read '.' as the decimal point, as raFromDeg and decFromDeg write it. Empty or
        /// non-numeric text throws FormatException, and text outside the type's range throws
        /// OverflowException.
        /// </summary>
        private static int ParseIntForDec(string text) => int.Parse(text);
        /// <summary>
        /// Sets through the property, which writes eg.
        /// </summary>
        private static void SetDecDeg(Pane pane, int value) => pane.decDeg = value;
        private static Func<char, bool> GetDecFilter2() => Pane.FilterCache.DecFilter2;
        /// <summary>
        /// Widening an int to decimal is exact.
        /// </summary>
        private static decimal IntToDecimalForDec(int value) => value;
        private static void SetDecMin(Pane pane, decimal value) => pane.decMin = value;
        private static Func<char, bool> GetDecFilter3() => Pane.FilterCache.DecFilter3;
        /// <summary>
        /// Invariant parsing would accept a leading sign, but DecFilter3 removes signs, so parsed
        /// seconds are never negative.
        /// </summary>
        private static decimal ParseDecimalForDec(string text) => decimal.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
        private static void SetDecSec(Pane pane, decimal value) => pane.decSec = value;

        /// <summary>
        /// Fourteen slots for the dec parse helpers, with the cache accessor after the first
        /// filter.
        /// </summary>
        private static unsafe void InitDecParseTable()
        {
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

        /// <summary>
        /// The getter of dw that the dec property returns and decAsDeg reads for the sign.
        /// </summary>
        private static string GetDecField(Pane pane) => pane.dw;

        static unsafe void InitDecFieldGetterTable()
        {
            decFieldGetterTable = new nint[1];
            decFieldGetterTable[0] = (nint)(delegate*<Pane, string>)(&GetDecField);
        }

        /// <summary>
        /// RA parse helpers mirror the Dec ones but use the RA predicates.
        /// </summary>
        private static string[] SplitForRa(string text, string separator, StringSplitOptions options) => text.Split(separator, options);
        private static Func<char, bool> GetRaFilter1() => Pane.FilterCache.RaFilter1;
        private static Pane.FilterCache GetFilterCacheForRa() => Pane.FilterCache.Instance;
        private static IEnumerable<char> FilterCharsForRa(IEnumerable<char> chars, Func<char, bool> predicate) => Enumerable.Where<char>(chars, predicate);
        private static string ConcatCharsForRa(IEnumerable<char> chars) => string.Concat<char>(chars);
        /// <summary>
        /// Same parsing rules as ParseIntForDec. RaFilter1 and RaFilter2 leave no sign, so hours
        /// and minutes parsed through ra are never negative.
        /// </summary>
        private static int ParseIntForRa(string text) => int.Parse(text);
        private static void SetRaHr(Pane pane, int value) => pane.raHr = value;
        private static Func<char, bool> GetRaFilter2() => Pane.FilterCache.RaFilter2;
        private static decimal IntToDecimalForRa(int value) => value;
        private static void SetRaMin(Pane pane, decimal value) => pane.raMin = value;
        private static Func<char, bool> GetRaFilter3() => Pane.FilterCache.RaFilter3;
        /// <summary>
        /// An invariant parse of digits and '.', so "07.25" gives 7.25 whatever the thread culture.
        /// </summary>
        private static decimal ParseDecimalForRa(string text) => decimal.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
        private static void SetRaSec(Pane pane, decimal value) => pane.raSec = value;

        /// <summary>
        /// Same layout as decParseTable, with the RA helpers.
        /// </summary>
        private static unsafe void InitRaParseTable()
        {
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

        /// <summary>
        /// The getter of dv that the ra property returns.
        /// </summary>
        private static String GetRaField(Pane pane) => pane.dv;

        private static unsafe void InitRaFieldGetterTable()
        {
            raFieldGetterTable = new nint[1];
            raFieldGetterTable[0] = (nint)(delegate*<Pane, string>)(&GetRaField);
        }

        /// <summary>
        /// The getter of du that the name property returns.
        /// </summary>
        private static string GetNameField(Pane pane) => pane.du;

        private static unsafe void InitNameFieldGetterTable()
        {
            nameFieldGetterTable = new nint[1];
            nameFieldGetterTable[0] = (nint)(delegate*<Pane, string>)(&GetNameField);
        }

        #endregion

        /// <summary>
        /// Holds a shared instance and six character predicates. Its static constructor creates
        /// them when any static member is first touched.
        /// </summary>
        [Serializable]
        sealed class FilterCache
        {

            /// <summary>
            /// Created by the static constructor. The class has no instance fields, so the instance
            /// carries no data.
            /// </summary>
            public static readonly Pane.FilterCache Instance;

            /// <summary>
            /// These fields are not readonly, and the setters fetch them on every parse, so
            /// assigning another predicate changes what later ra and dec values keep.
            /// </summary>
            public static Func<char, bool> RaFilter1, RaFilter2, RaFilter3, DecFilter1, DecFilter2, DecFilter3;

            /// <summary>
            /// One-slot tables for the factory, the constructor step and the six Contains helpers.
            /// </summary>
            private static nint[] createTable;
            private static nint[] constructorTable;
            private static nint[] raFilter1Table;
            private static nint[] raFilter2Table;
            private static nint[] raFilter3Table;
            private static nint[] decFilter1Table;
            private static nint[] decFilter2Table;
            private static nint[] decFilter3Table;

            /// <summary>
            /// Factory that calls the private constructor; the static constructor uses it for
            /// Instance.
            /// </summary>
            static Pane.FilterCache CreateInstance() => new Pane.FilterCache();

            static unsafe void InitCreateTable()
            {
                createTable = new nint[1];
                createTable[0] = (nint)(delegate*<Pane.FilterCache>)(&CreateInstance);
            }

            static unsafe void InitConstructorTable()
            {
                constructorTable = new nint[1];
                constructorTable[0] = (nint)(delegate*<object, void>)(&BaseConstructorStep);
            }

            /// <summary>
            /// string.Contains(char) is an ordinal match against the allowed set passed first.
            /// </summary>
            static bool ContainsCharForRaFilter1(string allowed, char character) => allowed.Contains(character);

            private static unsafe void InitRaFilter1Table()
            {
                raFilter1Table = new nint[1];
                raFilter1Table[0] = (nint)(delegate*<string, char, bool>)(&ContainsCharForRaFilter1);
            }

            static bool ContainsCharForRaFilter2(string allowed, char character) => allowed.Contains(character);

            static unsafe void InitRaFilter2Table()
            {
                raFilter2Table = new nint[1];
                raFilter2Table[0] = (nint)(delegate*<string, char, bool>)(&ContainsCharForRaFilter2);
            }

            static bool ContainsCharForRaFilter3(string allowed, char character) => allowed.Contains(character);

            private static unsafe void InitRaFilter3Table()
            {
                raFilter3Table = new nint[1];
                raFilter3Table[0] = (nint)(delegate*<string, char, bool>)(&ContainsCharForRaFilter3);
            }

            /// <summary>
            /// The Dec predicates use the same membership test, with one helper for each filter.
            /// </summary>
            static bool ContainsCharForDecFilter1(string allowed, char character) => allowed.Contains(character);

            private static unsafe void InitDecFilter1Table()
            {
                decFilter1Table = new nint[1];
                decFilter1Table[0] = (nint)(delegate*<string, char, bool>)(&ContainsCharForDecFilter1);
            }

            static bool ContainsCharForDecFilter2(string allowed, char character) => allowed.Contains(character);

            private static unsafe void InitDecFilter2Table()
            {
                decFilter2Table = new nint[1];
                decFilter2Table[0] = (nint)(delegate*<string, char, bool>)(&ContainsCharForDecFilter2);
            }

            static bool ContainsCharForDecFilter3(string allowed, char character) => allowed.Contains(character);

            private static unsafe void InitDecFilter3Table()
            {
                decFilter3Table = new nint[1];
                decFilter3Table[0] = (nint)(delegate*<string, char, bool>)(&ContainsCharForDecFilter3);
            }

            /// <summary>
            /// Creates Instance and the character filters of the RA and Dec parsers: digits for
            /// hours, degrees and minutes, with the sign for degrees and the point for seconds.
            /// </summary>
            static FilterCache()
            {
                // Instance is created before the predicates, and neither depends on the other.
                Instance = CreateInstance();
                // RA hours and minutes accept only the digits 0 to 9, so signs, points and letters
                // are removed.
                RaFilter1 = character => ContainsCharForRaFilter1("0123456789", character);
                RaFilter2 = character => ContainsCharForRaFilter2("0123456789", character);
                // Seconds also accept '.'. A second '.' survives the filter and makes
                // decimal.Parse throw FormatException.
                RaFilter3 = character => ContainsCharForRaFilter3("0123456789.", character);
                // Degrees accept both signs anywhere in the part, not only at the front; int.Parse
                // then rejects a sign that ends up in the middle.
                DecFilter1 = character => ContainsCharForDecFilter1("+-0123456789", character);
                DecFilter2 = character => ContainsCharForDecFilter2("0123456789", character);
                DecFilter3 = character => ContainsCharForDecFilter3("0123456789.", character);
            }

            /// <summary>
            /// constructorTable: the base-constructor step.
            /// </summary>
            FilterCache() => BaseConstructorStep(this);

            /// <summary>
            /// Base-constructor step; C# calls the base constructor itself, so there is nothing to do.
            /// </summary>
            static void BaseConstructorStep(object instance) { }
        }
    }
}
