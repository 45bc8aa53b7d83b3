/*
 * Drives the custom-sequence window through its real controls. Each test copies config.json to a
 * temp file and loads it, then opens the window for a sequence id on an owner form that holds an
 * editor. Tests pick sequences by setting the combo box value and calling its protected commit
 * handler. A timer helper clicks through modal dialogs and collects their labels, so checks that
 * report errors can run without a user. All tests share one loaded global config and open real
 * forms, so they run in a collection that disables parallel runs.
 */
using System.Reflection;
using System.Windows.Forms;
using Telnenor.Sequences;
using Syncfusion.Windows.Forms.Edit;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Telnenor.FormKDAddCustom;
using Telnenor.CustomSequences;
using Xunit;

namespace Program.Tests;

/// <summary>
/// StartTests and StatementsTests join this collection too, because every class reloads the shared
/// Globals.Current config and must not run at the same time as the others.
/// </summary>
[CollectionDefinition("Windows", DisableParallelization = true)]
public class WindowsCollection;

[Collection("Windows")]
public class CustomWindowTests : IDisposable
{
    /// <summary>
    /// GetTempFileName creates an empty file, which the constructor overwrites with config.json.
    /// Saves then go to this copy, the tests can reload it, and Dispose deletes it.
    /// </summary>
    readonly string path = Path.GetTempFileName();
    readonly Config config;
    readonly SfForm owner = new();
    readonly EditControl editor = new();
    CustomSequenceForm window;

    public CustomWindowTests()
    {
        File.Copy("config.json", path, true);
        Telnenor.Program.LoadConfig(path);
        // Captured after loading. Tests change this object directly and read the window's results
        // back from it.
        config = Globals.Current.config;
        owner.Controls.Add(editor);
    }

    public void Dispose()
    {
        // window stays null when a test never calls Open.
        window?.Dispose();
        owner.Dispose();
        File.Delete(path);
    }

    void Open(int sequenceId)
    {
        window = Telnenor.Program.OpenCustom(owner, editor, sequenceId);
        window.Show();
        // Lets the window handle its pending messages before the tests read its controls.
        Application.DoEvents();
    }

    /// <summary>
    /// Single throws unless the window holds exactly one combo box, so a changed layout fails
    /// loudly instead of testing the wrong control.
    /// </summary>
    MultiColumnComboBox ComboBox => window.Controls.OfType<MultiColumnComboBox>().Single();

    SfDataGrid Grid => window.Controls.OfType<SfDataGrid>().Single();

    void Commit(int sequenceId)
    {
        ComboBox.SelectedValue = sequenceId;
        // Setting SelectedValue in code does not raise SelectionChangeCommitted, because WinForms
        // raises it only for user choices. The protected handler is therefore found on ComboBox
        // and invoked by reflection.
        typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ComboBox, [EventArgs.Empty]);
        Application.DoEvents();
    }

    /// <summary>
    /// Cast throws on a null source or on an item that is not a Sequence.
    /// </summary>
    static List<int> Ids(System.Collections.IEnumerable sequences) => sequences.Cast<Sequence>().Select(s => s.id).ToList();

    /// <summary>
    /// Runs action while a timer closes each dialog it opens with the dialog's first button, and
    /// gives back the texts the dialogs showed.
    /// </summary>
    static List<string> ClosingDialogs(Action action)
    {
        List<string> texts = [];
        using System.Windows.Forms.Timer timer = new() { Interval = 100 };
        // The tick runs on the UI thread while a modal dialog pumps its own message loop, so it
        // can close dialogs that would otherwise block action.
        timer.Tick += (_, _) =>
        {
            // ToList copies the open modal forms first, since clicking a button closes its dialog
            // and changes OpenForms during the loop.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                texts.AddRange(dialog.Controls.OfType<Label>().Select(l => l.Text));
                dialog.Controls.OfType<Button>().First().PerformClick();
            }
        };
        timer.Start();
        action();
        return texts;
    }

    [Fact]
    public void BuildsACustomSequenceAndSavesItOnClosing()
    {
        // Clears the rows of sequence id 3 (index 2), so the two commits below give exactly rows 2
        // then 1.
        config.sequences[2].subSequences.Clear();
        Open(3);

        Commit(2);
        Commit(1);
        window.Close();

        Assert.Equal(new int?[] { 2, 1 }, config.sequences[2].subSequences.Select(s => s.seqId));
        // Reloading from the temp file proves the rows were written to disk on closing, not only
        // kept in memory.
        Telnenor.Program.LoadConfig(path);
        Assert.Equal(new int?[] { 2, 1 }, Globals.Current.config.sequences[2].subSequences.Select(s => s.seqId));
        string code = editor.Text;
        Assert.StartsWith("# generated ", code);
        Assert.Contains("SetSwitch name=\"Dew heater\" value=1 wait=5", code);
        Assert.True(code.IndexOf("name=\"W1\"") < code.IndexOf("name=\"P1\""));
        Assert.Contains("WaitUntil day=0 time=20:00", code);
    }

    [Fact]
    public void ChainsTheRowsTimesWithTheirOffsetsAndDurations()
    {
        Open(3);
        Sequence whole = config.sequences[2];
        // Fills whole.stats. The first row is expected to start totalSecs after the main
        // sequence's start time.
        whole.GetStatements(Sequence.StatementsPart.mainSeqStart);
        SubSequence first = window.subSequences[0], second = window.subSequences[1];

        Assert.Equal(whole.startTime.AddSeconds(whole.stats.totalSecs), first.startTime);
        Assert.Equal(first.startTime + first.duration, first.endTime);
        // Fills the stats of sequence id 2, whose total seconds must equal the first row's
        // duration.
        config.sequences[1].GetStatements(null);
        Assert.Equal(config.sequences[1].stats.totalSecs, (int)first.duration.Value.TotalSeconds);
        Assert.Equal(first.endTime.Value.AddMinutes(15), second.startTime);
        Assert.Equal(second.endTime, window.subSequence.endTimePrev);
    }

    [Fact]
    public void OffersTheValidSequencesThatAreNeitherThisOneNorARow()
    {
        Open(1);
        // The pattern yields null if DataSource is not a BindingSource, and Ids then throws
        // instead of passing silently.
        Assert.Equal(new[] { 2 }, Ids(ComboBox.DataSource is BindingSource source ? source.List : null));

        Commit(2);

        // Once 2 is a row it leaves the combo box list. The row's own grid cell still offers 2, so
        // the row can keep showing its value.
        Assert.Empty(Ids(((BindingSource)ComboBox.DataSource).List));
        IDataSourceSelector selector = ((GridComboBoxColumn)Grid.Columns["seqId"]).IDataSourceSelector;
        Assert.Equal(new[] { 2 }, Ids(selector.GetDataSource(window.subSequences[0], null)));
    }

    [Fact]
    public void RefusesAnInvalidSequenceWithADialogThatNamesIt()
    {
        config.sequences[2].subSequences.RemoveAt(1);
        Open(3);
        var table = Grid.TableControl;
        // Starts editing the sequence cell of the only row left after the removal above.
        table.CurrentCell = table[0, 0];
        table.BeginEdit(true);
        var cell = (ComboBox)table.EditingControl;
        // Clearing the captures of sequence id 1 (index 0) is expected to make it invalid, so
        // choosing it must be refused.
        config.sequences[0].captures.Clear();

        cell.SelectedIndex = cell.Items.Cast<object>().ToList().FindIndex(item => cell.GetItemText(item) == "M31 mosaic");
        // EndEdit validates the choice and shows a modal dialog, which ClosingDialogs dismisses
        // while collecting its text.
        List<string> texts = ClosingDialogs(() => table.EndEdit());

        Assert.Contains(texts, t => t.Contains("M31 mosaic"));
        // The refused choice leaves the row at its earlier id 2.
        Assert.Equal(2, window.subSequences[0].seqId);
    }

    [Fact]
    public void ChecksValuesAndTellsTheUserWhatIsWrong()
    {
        List<string> texts = ClosingDialogs(() =>
        {
            Assert.True(Telnenor.Helper.GridHelper.CheckText("x", 1, "name", "A name is needed", true));
            Assert.False(Telnenor.Helper.GridHelper.CheckText(" ", 1, "name", "A name is needed", true));
            Assert.True(Telnenor.Helper.GridHelper.CheckNumber("5", 1, "gain", "Gain", 0, 10, true, true));
            Assert.False(Telnenor.Helper.GridHelper.CheckNumber("11", 1, "gain", "Gain", 0, 10, true, true));
            Assert.False(Telnenor.Helper.GridHelper.CheckNumber("2.5", 1, "gain", "Gain", 0, 10, true, true));
            Assert.True(Telnenor.Helper.GridHelper.CheckRequired(3, 1, "seqId", "Choose a sequence"));
            Assert.False(Telnenor.Helper.GridHelper.CheckRequired(null, 1, "seqId", "Choose a sequence"));
        });

        // Exactly four checks above fail (the blank name, 11, 2.5 and null), and each failure
        // shows a dialog whose label begins with the row number.
        Assert.Equal(4, texts.Count(t => t.StartsWith("Row 1")));
        Assert.Contains("Choose a sequence", texts);
    }
}
