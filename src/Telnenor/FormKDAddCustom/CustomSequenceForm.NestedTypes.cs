/*
 * Nested helper types and static helpers behind the custom-sequence window's grid.
 * UnboundRowCellRenderer paints the unbound row grey with light text and centres column 1.
 * SequenceDataSourceSelector builds each row's combo list: it reads the sequences from
 * Globals.Current.config and keeps the row's own sequence plus valid sequences that are neither
 * the window's sequence nor already used by a row. Lambdas and SelectorLambdas create their
 * delegates (an identity projection, an id selector and a seqId selector) once in their static
 * constructors, and LINQ filtering takes them from there. Most nested types also fill static
 * arrays of function pointers to their small helpers when the type is first used.
 */
using Telnenor;
using Newtonsoft.Json;
using Syncfusion.Data;
using Syncfusion.Licensing;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Helper;
using Syncfusion.WinForms.DataGrid.Renderers;
using Syncfusion.WinForms.DataGrid.Styles;
using Syncfusion.WinForms.GridCommon.ScrollAxis;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;



namespace Telnenor.FormKDAddCustom
{
    internal partial class CustomSequenceForm : SfForm
    {
        private partial class UnboundRowCellRenderer : GridUnboundRowCellRenderer
        {
            /// <summary>
            /// Reads the column part of a cell position. OnRender compares it with 1 to decide
            /// whether to centre the cell.
            /// </summary>
            private static int GetColumnIndex(ref RowColumnIndex cellIndex)
            {
                return cellIndex.ColumnIndex;
            }
            private static void SetHorizontalAlignment(CellStyleInfo style, System.Windows.Forms.HorizontalAlignment alignment)
            {
                style.HorizontalAlignment = alignment;
            }
            /// <summary>
            /// Fixed back colour. OnRender sets it on every cell it renders, whatever the column.
            /// </summary>
            private static System.Drawing.Color GetBackColor()
            {
                return System.Drawing.Color.DimGray;
            }
            private static void SetTextColor(CellStyleInfo style, System.Drawing.Color color)
            {
                style.TextColor = color;
            }
            private static int GetRowIndex(ref RowColumnIndex cellIndex)
            {
                return cellIndex.RowIndex;
            }
            /// <summary>
            /// Fixed text colour, set together with the back colour on each rendered cell.
            /// </summary>
            private static System.Drawing.Color GetTextColor()
            {
                return System.Drawing.Color.GhostWhite;
            }
            private static void SetBackColor(CellStyleInfo style, System.Drawing.Color color)
            {
                style.BackColor = color;
            }
            /// <summary>
            /// Builds a cell position from a row and a column and returns it boxed as object, so a
            /// caller must unbox it to RowColumnIndex before use.
            /// </summary>
            private static object CreateRowColumnIndex(int rowIndex, int columnIndex)
            {
                return new RowColumnIndex(rowIndex, columnIndex);
            }
            /// <summary>
            /// Uses RowColumnIndex's own == operator, so two positions are equal when their row and
            /// column parts match.
            /// </summary>
            private static bool AreEqual(RowColumnIndex left, RowColumnIndex right)
            {
                return left == right;
            }
            /// <summary>
            /// The summary row: light text on grey, the offset centred like its column.
            /// </summary>
            protected override void OnRender(string cellValue, CellStyleInfo style, GridColumn column, RowColumnIndex rowColumnIndex)
            {
                // The colours are set before the column check, so all columns get them. Only the
                // alignment depends on the column.
                SetBackColor(style, GetBackColor());
                SetTextColor(style, GetTextColor());
                // Column 1 is centred. Any other column, for example 0 or 2, keeps the alignment
                // the style already had.
                if (GetColumnIndex(ref rowColumnIndex) == 1)
                    SetHorizontalAlignment(style, System.Windows.Forms.HorizontalAlignment.Center);
            }
            static UnboundRowCellRenderer()
            {
                // The table is filled before anything else in the type runs, because the static
                // constructor finishes before first use. Reading baseStepTable earlier would find it
                // null.
                InitBaseStepTable();
                // The cell table is filled second. Neither initialiser reads the other's table, so
                // their order decides only which array exists first.
                InitCellTable();
            }
            /// <summary>
            /// Fills a one-slot table with the address of BaseConstructorStep, typed as taking the
            /// base renderer type.
            /// </summary>
            private unsafe static void InitBaseStepTable()
            {
                baseStepTable = new nint[1];
                baseStepTable[0] = (nint)(delegate*<GridUnboundRowCellRenderer, void>)(&BaseConstructorStep);
            }
            /// <summary>
            /// Empty body, so calling it has no effect.
            /// </summary>
            private static void BaseConstructorStep(GridUnboundRowCellRenderer instance)
            {
                // The base step of the constructor: the base constructor has already run.
            }
            /// <summary>
            /// Each slot i holds the helper stored at i. A caller must cast a slot back to exactly
            /// the function-pointer signature it was stored with; any other signature makes the
            /// call undefined.
            /// </summary>
            private unsafe static void InitCellTable()
            {
                cellTable = new nint[9];
                cellTable[0] = (nint)(delegate*<ref RowColumnIndex, int>)(&GetColumnIndex);
                cellTable[1] = (nint)(delegate*<CellStyleInfo, System.Windows.Forms.HorizontalAlignment, void>)(&SetHorizontalAlignment);
                cellTable[2] = (nint)(delegate*<System.Drawing.Color>)(&GetBackColor);
                cellTable[3] = (nint)(delegate*<CellStyleInfo, System.Drawing.Color, void>)(&SetTextColor);
                cellTable[4] = (nint)(delegate*<ref RowColumnIndex, int>)(&GetRowIndex);
                cellTable[5] = (nint)(delegate*<System.Drawing.Color>)(&GetTextColor);
                cellTable[6] = (nint)(delegate*<CellStyleInfo, System.Drawing.Color, void>)(&SetBackColor);
                cellTable[7] = (nint)(delegate*<int, int, object>)(&CreateRowColumnIndex);
                cellTable[8] = (nint)(delegate*<RowColumnIndex, RowColumnIndex, bool>)(&AreEqual);
            }

            /// <summary>
            /// Static, so one copy is shared by all renderer instances. It stays null until the
            /// static constructor has run.
            /// </summary>
            private static nint[] cellTable;
            private static nint[] baseStepTable;
        }
        internal sealed partial class ValidatingClosure
        {
            static ValidatingClosure()
            {
                // All three initialisers run once per type, in this order, before the first use of
                // ValidatingClosure. validationTable and baseStepTable stay null until this
                // finishes.
                InitCompareTable();
                InitValidationTable();
                InitBaseStepTable();
            }
            /// <summary>
            /// One slot that points at the empty BaseConstructorStep, typed as taking object.
            /// </summary>
            private unsafe static void InitBaseStepTable()
            {
                baseStepTable = new nint[1];
                baseStepTable[0] = (nint)(delegate*<object, void>)(&BaseConstructorStep);
            }
            private static void BaseConstructorStep(object instance)
            {
                // The base step of the constructor: the base constructor has already run.
            }
            /// <summary>
            /// Reads a sequence's id. This is slot 0 of validationTable.
            /// </summary>
            private static int GetSequenceId(Sequences.Sequence seq)
            {
                return seq.id;
            }
            /// <summary>
            /// Returns whatever the closure's validatingArgs holds, which is null until a caller
            /// assigns it.
            /// </summary>
            private static CurrentCellValidatingEventArgs GetArgs(ValidatingClosure closure)
            {
                return closure.validatingArgs;
            }
            /// <summary>
            /// Returns the value being entered as a plain object. Callers must cast it to the
            /// column's type.
            /// </summary>
            private static object GetNewValue(CurrentCellValidatingEventArgs args)
            {
                return args.NewValue;
            }
            /// <summary>
            /// Three slots, in this order: sequence id, the closure's args, and the new value taken
            /// from those args.
            /// </summary>
            private unsafe static void InitValidationTable()
            {
                validationTable = new nint[3];
                validationTable[0] = (nint)(delegate*<Sequences.Sequence, int>)(&GetSequenceId);
                validationTable[1] = (nint)(delegate*<ValidatingClosure, CurrentCellValidatingEventArgs>)(&GetArgs);
                validationTable[2] = (nint)(delegate*<CurrentCellValidatingEventArgs, object>)(&GetNewValue);
            }
            /// <summary>
            /// Same body as GetSequenceId, kept as a separate entry so that compareTable has its
            /// own slot 0.
            /// </summary>
            private static int GetCompareSequenceId(Sequences.Sequence seq)
            {
                return seq.id;
            }
            private static CurrentCellValidatingEventArgs GetCompareArgs(ValidatingClosure closure)
            {
                return closure.validatingArgs;
            }
            /// <summary>
            /// Two slots: a sequence's id and the closure's args.
            /// </summary>
            private unsafe static void InitCompareTable()
            {
                compareTable = new nint[2];
                compareTable[0] = (nint)(delegate*<Sequences.Sequence, int>)(&GetCompareSequenceId);
                compareTable[1] = (nint)(delegate*<ValidatingClosure, CurrentCellValidatingEventArgs>)(&GetCompareArgs);
            }

            /// <summary>
            /// Public and writable. Whoever creates the closure sets it, and GetArgs and
            /// GetCompareArgs read it back.
            /// </summary>
            public CurrentCellValidatingEventArgs validatingArgs;
            /// <summary>
            /// Null until the static constructor finishes, as are the two tables below.
            /// </summary>
            private static nint[] baseStepTable;
            private static nint[] validationTable;
            private static nint[] compareTable;
        }

        private partial class SequenceDataSourceSelector : IDataSourceSelector
        {
            /// <summary>
            /// Reads selectedId, which GetDataSource sets from the current record just before the
            /// filter lambda reads it for each sequence.
            /// </summary>
            private static int GetSelectedId(SequenceDataSourceSelector selector)
            {
                return selector.selectedId;
            }

            /// <summary>
            /// Runs the constructor table: the base step, then thisSeqId; subSequences is kept too.
            /// </summary>
            public SequenceDataSourceSelector(int id, System.ComponentModel.BindingList<CustomSequences.SubSequence> subSequences)
            {
                // BaseConstructorStep has an empty body. After it, SetThisSeqId stores the id
                // directly.
                BaseConstructorStep(this);
                SetThisSeqId(this, id);
                // Only the reference to the list is stored, so rows added to it later are counted
                // by GetDataSource.
                this.subSequences = subSequences;
            }

            static SequenceDataSourceSelector()
            {
                // The four initialisers are independent of each other. The order only decides
                // which array is filled first.
                InitFilterTable();
                InitConstructorTable();
                InitSequenceTable();
                InitIdTable();
            }
            private unsafe static void InitIdTable()
            {
                idTable = new nint[1];
                idTable[0] = (nint)(delegate*<SequenceDataSourceSelector, int>)(&GetSelectedId);
            }
            /// <summary>
            /// Reads the config through Globals.Current on every call, so GetDataSource sees the
            /// current sequence list rather than one captured at construction.
            /// </summary>
            private static Config GetConfig()
            {
                return Globals.Current.config;
            }
            private static System.ComponentModel.BindingList<Sequences.Sequence> GetSequences(Config config)
            {
                return config.sequences;
            }
            /// <summary>
            /// Returns the identity delegate cached on SelectorLambdas. Every call gets the same
            /// delegate object.
            /// </summary>
            private static Func<Sequences.Sequence, Sequences.Sequence> GetSequenceProjection()
            {
                return SelectorLambdas.SequenceProjection;
            }
            private static SelectorLambdas GetLambdasInstance()
            {
                return SelectorLambdas.Instance;
            }
            /// <summary>
            /// Turns a raw function pointer into a delegate. With a null target the pointer is
            /// called as a one-argument static function. Otherwise target is passed first, as a
            /// receiver. The pointer must really have the matching signature.
            /// </summary>
            private unsafe static Func<Sequences.Sequence, Sequences.Sequence> WrapSequenceProjection(object target, nint functionPointer)
            {
                return target == null
                    ? s => ((delegate*<Sequences.Sequence, Sequences.Sequence>)functionPointer)(s)
                    : s => ((delegate*<object, Sequences.Sequence, Sequences.Sequence>)functionPointer)(target, s);
            }
            /// <summary>
            /// Deferred: nothing is read from the source until the result is enumerated.
            /// </summary>
            private static IEnumerable<Sequences.Sequence> SelectSequences(IEnumerable<Sequences.Sequence> sequences, Func<Sequences.Sequence, Sequences.Sequence> projection)
            {
                return sequences.Select(projection);
            }
            /// <summary>
            /// Builds a predicate delegate from a raw function pointer in the same way as
            /// WrapSequenceProjection, with the same null-target rule.
            /// </summary>
            private unsafe static Func<Sequences.Sequence, bool> WrapSequencePredicate(object target, nint functionPointer)
            {
                return target == null
                    ? s => ((delegate*<Sequences.Sequence, bool>)functionPointer)(s)
                    : s => ((delegate*<object, Sequences.Sequence, bool>)functionPointer)(target, s);
            }
            private static IEnumerable<Sequences.Sequence> WhereSequences(IEnumerable<Sequences.Sequence> sequences, Func<Sequences.Sequence, bool> predicate)
            {
                return sequences.Where(predicate);
            }
            /// <summary>
            /// Forces the deferred Select and Where to run once, so the list is fixed at this
            /// moment and later config changes do not alter it.
            /// </summary>
            private static List<Sequences.Sequence> ToSequenceList(IEnumerable<Sequences.Sequence> sequences)
            {
                return sequences.ToList();
            }

            /// <summary>
            /// Nine slots that follow GetDataSource's pipeline: config, sequence list, projection,
            /// lambda holder, wrapper, Select, predicate wrapper, Where and ToList.
            /// </summary>
            private unsafe static void InitSequenceTable()
            {
                sequenceTable = new nint[9];
                sequenceTable[0] = (nint)(delegate*<Config>)(&GetConfig);
                sequenceTable[1] = (nint)(delegate*<Config, System.ComponentModel.BindingList<Sequences.Sequence>>)(&GetSequences);
                sequenceTable[2] = (nint)(delegate*<Func<Sequences.Sequence, Sequences.Sequence>>)(&GetSequenceProjection);
                sequenceTable[3] = (nint)(delegate*<SelectorLambdas>)(&GetLambdasInstance);
                sequenceTable[4] = (nint)(delegate*<object, nint, Func<Sequences.Sequence, Sequences.Sequence>>)(&WrapSequenceProjection);
                sequenceTable[5] = (nint)(delegate*<IEnumerable<Sequences.Sequence>, Func<Sequences.Sequence, Sequences.Sequence>, IEnumerable<Sequences.Sequence>>)(&SelectSequences);
                sequenceTable[6] = (nint)(delegate*<object, nint, Func<Sequences.Sequence, bool>>)(&WrapSequencePredicate);
                sequenceTable[7] = (nint)(delegate*<IEnumerable<Sequences.Sequence>, Func<Sequences.Sequence, bool>, IEnumerable<Sequences.Sequence>>)(&WhereSequences);
                sequenceTable[8] = (nint)(delegate*<IEnumerable<Sequences.Sequence>, List<Sequences.Sequence>>)(&ToSequenceList);
            }
            private static void BaseConstructorStep(object instance)
            {
                // The base step of the constructor: the base constructor has already run.
            }
            /// <summary>
            /// Writes the window's own sequence id. GetThisSeqId reads it back during filtering.
            /// </summary>
            private static void SetThisSeqId(SequenceDataSourceSelector selector, int id)
            {
                selector.thisSeqId = id;
            }
            /// <summary>
            /// Two slots, the empty base step followed by SetThisSeqId, which is the same order the
            /// constructor calls them in.
            /// </summary>
            private unsafe static void InitConstructorTable()
            {
                constructorTable = new nint[2];
                constructorTable[0] = (nint)(delegate*<object, void>)(&BaseConstructorStep);
                constructorTable[1] = (nint)(delegate*<SequenceDataSourceSelector, int, void>)(&SetThisSeqId);
            }
            private static System.ComponentModel.BindingList<CustomSequences.SubSequence> GetSubSequences(SequenceDataSourceSelector selector)
            {
                return selector.subSequences;
            }
            /// <summary>
            /// Returns the cached row-to-seqId delegate. A row without a sequence yields null.
            /// </summary>
            private static Func<CustomSequences.SubSequence, int?> GetSeqIdSelector()
            {
                return SelectorLambdas.SeqIdSelector;
            }
            private static SelectorLambdas GetFilterLambdasInstance()
            {
                return SelectorLambdas.Instance;
            }
            /// <summary>
            /// Same wrapping as WrapSequenceProjection, for delegates that map a row to its
            /// nullable seqId.
            /// </summary>
            private unsafe static Func<CustomSequences.SubSequence, int?> WrapSeqIdSelector(object target, System.IntPtr functionPointer)
            {
                return target == null
                    ? s => ((delegate*<CustomSequences.SubSequence, int?>)functionPointer)(s)
                    : s => ((delegate*<object, CustomSequences.SubSequence, int?>)functionPointer)(target, s);
            }
            /// <summary>
            /// Deferred: the ids are read from the rows on each enumeration, so a row added after
            /// this call still counts.
            /// </summary>
            private static IEnumerable<int?> SelectSeqIds(IEnumerable<CustomSequences.SubSequence> rows, Func<CustomSequences.SubSequence, int?> seqIdSelector)
            {
                return rows.Select(seqIdSelector);
            }
            private static int GetSequenceId(Sequences.Sequence seq)
            {
                return seq.id;
            }
            /// <summary>
            /// Wraps one id in a one-element nullable array and returns it as object. For example,
            /// 5 becomes { 5 }.
            /// </summary>
            private static object CreateIdArray(int id)
            {
                return new int?[1]
                {
                    id
                };
            }
            /// <summary>
            /// Uses the default equality for int?, so a null id matches a row whose seqId is null.
            /// </summary>
            private static bool ContainsId(IEnumerable<int?> ids, int? id)
            {
                return ids.Contains(id);
            }
            private static int GetOtherSequenceId(Sequences.Sequence seq)
            {
                return seq.id;
            }
            private static int GetThisSeqId(SequenceDataSourceSelector selector)
            {
                return selector.thisSeqId;
            }
            /// <summary>
            /// Ten slots covering the used-id check in GetDataSource: rows, the seqId selector and
            /// its wrapper, Select, three id readers, array creation and Contains.
            /// </summary>
            private unsafe static void InitFilterTable()
            {
                filterTable = new nint[10];
                filterTable[0] = (nint)(delegate*<SequenceDataSourceSelector, System.ComponentModel.BindingList<CustomSequences.SubSequence>>)(&GetSubSequences);
                filterTable[1] = (nint)(delegate*<Func<CustomSequences.SubSequence, int?>>)(&GetSeqIdSelector);
                filterTable[2] = (nint)(delegate*<SelectorLambdas>)(&GetFilterLambdasInstance);
                filterTable[3] = (nint)(delegate*<object, System.IntPtr, Func<CustomSequences.SubSequence, int?>>)(&WrapSeqIdSelector);
                filterTable[4] = (nint)(delegate*<IEnumerable<CustomSequences.SubSequence>, Func<CustomSequences.SubSequence, int?>, IEnumerable<int?>>)(&SelectSeqIds);
                filterTable[5] = (nint)(delegate*<Sequences.Sequence, int>)(&GetSequenceId);
                filterTable[6] = (nint)(delegate*<int, object>)(&CreateIdArray);
                filterTable[7] = (nint)(delegate*<IEnumerable<int?>, int?, bool>)(&ContainsId);
                filterTable[8] = (nint)(delegate*<Sequences.Sequence, int>)(&GetOtherSequenceId);
                filterTable[9] = (nint)(delegate*<SequenceDataSourceSelector, int>)(&GetThisSeqId);
            }
            [System.Serializable]
            private sealed partial class SelectorLambdas
            {
                /// <summary>
                /// Created once in the static constructor. Reading any of these fields runs that
                /// constructor first, so callers never see them null.
                /// </summary>
                public static readonly SelectorLambdas Instance;
                public static Func<Sequences.Sequence, Sequences.Sequence> SequenceProjection;
                public static Func<CustomSequences.SubSequence, int?> SeqIdSelector;
                /// <summary>
                /// The three tables are filled first, then Instance is created, and the two
                /// delegates are assigned last.
                /// </summary>
                static SelectorLambdas()
                {
                    InitConstructorTable();
                    InitBaseStepTable();
                    InitSeqIdTable();
                    Instance = CreateInstance();
                    // Identity projection: each sequence passes through unchanged.
                    SequenceProjection = s => s;
                    // Maps a row to its seqId. A row without a sequence maps to null.
                    SeqIdSelector = s => s.seqId;
                }
                private unsafe static void InitConstructorTable()
                {
                    constructorTable = new nint[1];
                    constructorTable[0] = (nint)(delegate*<SelectorLambdas>)(&CreateInstance);
                }
                private unsafe static void InitBaseStepTable()
                {
                    baseStepTable = new nint[1];
                    baseStepTable[0] = (nint)(delegate*<object, void>)(&BaseConstructorStep);
                }
                private static void BaseConstructorStep(object instance)
                {
                    // The base step of the constructor: the base constructor has already run.
                }
                /// <summary>
                /// Reads a row's nullable seqId. This is the only slot of seqIdTable.
                /// </summary>
                private static int? GetSeqId(CustomSequences.SubSequence row)
                {
                    return row.seqId;
                }
                private unsafe static void InitSeqIdTable()
                {
                    seqIdTable = new nint[1];
                    seqIdTable[0] = (nint)(delegate*<CustomSequences.SubSequence, int?>)(&GetSeqId);
                }

                /// <summary>
                /// Plain constructor call. It is used for Instance and stored in constructorTable.
                /// </summary>
                private static SelectorLambdas CreateInstance()
                {
                    return new SelectorLambdas();
                }

                private static nint[] constructorTable;
                private static nint[] baseStepTable;
                private static nint[] seqIdTable;
            }
            private static nint[] idTable;
            /// <summary>
            /// Holds the seqId of the record last passed to GetDataSource, or 0 when that seqId was
            /// null.
            /// </summary>
            private int selectedId;
            /// <summary>
            /// The id of the window's own sequence, set by the constructor table.
            /// </summary>
            private int thisSeqId;
            /// <summary>
            /// The window's row list, shared by reference with the form.
            /// </summary>
            private System.ComponentModel.BindingList<CustomSequences.SubSequence> subSequences;
            private static nint[] sequenceTable;
            private static nint[] constructorTable;
            private static nint[] filterTable;

            /// <summary>
            /// The sequences a row's seqId cell offers (sequenceTable, filterTable).
            /// </summary>
            public System.Collections.IEnumerable GetDataSource(object record, object dataSource)
            {
                // The record must be a SubSequence. Any other type throws InvalidCastException.
                int? seqId = ((CustomSequences.SubSequence)record).seqId;
                // A null seqId becomes 0, so the first clause of the filter then matches a
                // sequence whose id is 0, if one exists.
                selectedId = seqId.GetValueOrDefault();
                // The ids of all rows. This is deferred, so it is re-read each time the filter
                // tests a sequence.
                IEnumerable<int?> used = SelectSeqIds(GetSubSequences(this), GetSeqIdSelector());
                // The row's own sequence, and the valid sequences that are neither this window's
                // nor already a row.
                return ToSequenceList(WhereSequences(SelectSequences(GetSequences(GetConfig()), GetSequenceProjection()),
                    s => GetSequenceId(s) == GetSelectedId(this)
                        || s.isValid && !ContainsId(used, GetOtherSequenceId(s)) && GetOtherSequenceId(s) != GetThisSeqId(this)));
            }
        }

        /// <summary>
        /// The renderer of the grid's combo-box cells, set into CellRenderers.
        /// </summary>
        private class ComboBoxCellRenderer : GridComboBoxCellRenderer
        {
        }
        /// <summary>
        /// The form's row list. It is slot 0 of selectionTable.
        /// </summary>
        private static System.ComponentModel.BindingList<CustomSequences.SubSequence> GetSubSequences(CustomSequenceForm form)
        {
            return form.subSequences;
        }

        [System.Serializable]
        private sealed partial class Lambdas
        {
            /// <summary>
            /// Created once in the static constructor, like the three delegates below, so each
            /// getter returns the same objects every time.
            /// </summary>
            public static readonly Lambdas Instance;
            public static Func<Sequences.Sequence, int> SequenceIdSelector;
            public static Func<Sequences.Sequence, Sequences.Sequence> SequenceProjection;
            public static Func<CustomSequences.SubSequence, int?> SeqIdSelector;

            /// <summary>
            /// The four tables are filled first, then Instance is created, and the three delegates
            /// are assigned last.
            /// </summary>
            static Lambdas()
            {
                InitConstructorTable();
                InitBaseStepTable();
                InitSequenceIdTable();
                InitSeqIdTable();
                Instance = CreateInstance();
                // Maps a sequence to its id.
                SequenceIdSelector = s => s.id;
                SequenceProjection = s => s;
                // Maps a row to its nullable seqId, which is null for a row without a sequence.
                SeqIdSelector = s => s.seqId;
            }
            private static Lambdas CreateInstance()
            {
                return new Lambdas();
            }
            private unsafe static void InitConstructorTable()
            {
                constructorTable = new nint[1];
                constructorTable[0] = (nint)(delegate*<Lambdas>)(&CreateInstance);
            }
            private unsafe static void InitBaseStepTable()
            {
                baseStepTable = new nint[1];
                baseStepTable[0] = (nint)(delegate*<object, void>)(&BaseConstructorStep);
            }
            private static void BaseConstructorStep(object instance)
            {
                // The base step of the constructor: the base constructor has already run.
            }
            /// <summary>
            /// Reads a sequence's id. This is the only slot of sequenceIdTable.
            /// </summary>
            private static int GetSequenceId(Sequences.Sequence seq)
            {
                return seq.id;
            }
            private unsafe static void InitSequenceIdTable()
            {
                sequenceIdTable = new nint[1];
                sequenceIdTable[0] = (nint)(delegate*<Sequences.Sequence, int>)(&GetSequenceId);
            }
            private static int? GetSeqId(CustomSequences.SubSequence row)
            {
                return row.seqId;
            }
            private unsafe static void InitSeqIdTable()
            {
                seqIdTable = new nint[1];
                seqIdTable[0] = (nint)(delegate*<CustomSequences.SubSequence, int?>)(&GetSeqId);
            }

            private static nint[] constructorTable;
            private static nint[] baseStepTable;
            private static nint[] sequenceIdTable;
            private static nint[] seqIdTable;
        }

        private static Func<CustomSequences.SubSequence, int?> GetSeqIdSelector()
        {
            return Lambdas.SeqIdSelector;
        }
        private static Lambdas GetLambdasInstance()
        {
            return Lambdas.Instance;
        }
        /// <summary>
        /// Eleven slots for selecting rows and sequences. Slots 9 and 10 read the form's own
        /// sequence and its id.
        /// </summary>
        private unsafe static void InitSelectionTable()
        {
            selectionTable = new nint[11];
            selectionTable[0] = (nint)(delegate*<CustomSequenceForm, System.ComponentModel.BindingList<CustomSequences.SubSequence>>)(&GetSubSequences);
            selectionTable[1] = (nint)(delegate*<Func<CustomSequences.SubSequence, int?>>)(&GetSeqIdSelector);
            selectionTable[2] = (nint)(delegate*<Lambdas>)(&GetLambdasInstance);
            selectionTable[3] = (nint)(delegate*<object, System.IntPtr, Func<CustomSequences.SubSequence, int?>>)(&WrapSeqIdSelector);
            selectionTable[4] = (nint)(delegate*<IEnumerable<CustomSequences.SubSequence>, Func<CustomSequences.SubSequence, int?>, IEnumerable<int?>>)(&SelectSeqIds);
            selectionTable[5] = (nint)(delegate*<Sequences.Sequence, int>)(&GetSequenceId);
            selectionTable[6] = (nint)(delegate*<int, object>)(&CreateIdArray);
            selectionTable[7] = (nint)(delegate*<IEnumerable<int?>, int?, bool>)(&ContainsId);
            selectionTable[8] = (nint)(delegate*<Sequences.Sequence, int>)(&GetFilterSequenceId);
            selectionTable[9] = (nint)(delegate*<CustomSequenceForm, Sequences.Sequence>)(&GetCurrentSequence);
            selectionTable[10] = (nint)(delegate*<Sequences.Sequence, int>)(&GetCurrentSequenceId);
        }
        /// <summary>
        /// Wraps a raw pointer as a seqId delegate. A null target means a static one-argument call;
        /// otherwise target is passed first.
        /// </summary>
        private unsafe static Func<CustomSequences.SubSequence, int?> WrapSeqIdSelector(object target, System.IntPtr functionPointer)
        {
            return target == null
                ? s => ((delegate*<CustomSequences.SubSequence, int?>)functionPointer)(s)
                : s => ((delegate*<object, CustomSequences.SubSequence, int?>)functionPointer)(target, s);
        }
        /// <summary>
        /// Deferred: the rows are read again each time the result is enumerated.
        /// </summary>
        private static IEnumerable<int?> SelectSeqIds(IEnumerable<CustomSequences.SubSequence> rows, Func<CustomSequences.SubSequence, int?> seqIdSelector)
        {
            return rows.Select(seqIdSelector);
        }
        private static int GetSequenceId(Sequences.Sequence seq)
        {
            return seq.id;
        }
        /// <summary>
        /// Returns a one-element nullable array holding id, boxed as object. For example, 12
        /// becomes { 12 }.
        /// </summary>
        private static object CreateIdArray(int id)
        {
            return new int?[1]
            {
                id
            };
        }
        /// <summary>
        /// Default int? equality applies, so null matches null.
        /// </summary>
        private static bool ContainsId(IEnumerable<int?> ids, int? id)
        {
            return ids.Contains(id);
        }
        private static int GetFilterSequenceId(Sequences.Sequence seq)
        {
            return seq.id;
        }

        private static int GetCurrentSequenceId(Sequences.Sequence seq)
        {
            return seq.id;
        }
        /// <summary>
        /// The three save helpers all read a sequence's id or the form's sequence, and are stored
        /// in saveTable in that order.
        /// </summary>
        private static int GetSequenceIdForSave(Sequences.Sequence seq)
        {
            return seq.id;
        }
        private static Sequences.Sequence GetCurrentSequenceForSave(CustomSequenceForm form)
        {
            return form.sequence;
        }
        private static int GetSavedSequenceId(Sequences.Sequence seq)
        {
            return seq.id;
        }
        /// <summary>
        /// Three slots: the id to save, the form's current sequence, and the saved id.
        /// </summary>
        private unsafe static void InitSaveTable()
        {
            saveTable = new nint[3];
            saveTable[0] = (nint)(delegate*<Sequences.Sequence, int>)(&GetSequenceIdForSave);
            saveTable[1] = (nint)(delegate*<CustomSequenceForm, Sequences.Sequence>)(&GetCurrentSequenceForSave);
            saveTable[2] = (nint)(delegate*<Sequences.Sequence, int>)(&GetSavedSequenceId);
        }
    }
}
