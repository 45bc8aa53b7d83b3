using System;
using System.Linq;
using System.Windows.Forms;
using Telnenor.Sequences;
using Newtonsoft.Json;
using Syncfusion.Windows.Forms.Edit;
using Syncfusion.WinForms.Controls;

namespace Telnenor;

/// <summary>
/// The start: loads the configuration named on the command line, opens the owner window with its
/// editor and, from it, the custom-sequence window for the chosen sequence (the first by default).
/// </summary>
internal static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        Application.Run(OpenOwner(args[0], args.Length > 1 ? int.Parse(args[1]) : null));
    }

    internal static void LoadConfig(string path)
    {
        Globals.Current.config = JsonConvert.DeserializeObject<Config>(System.IO.File.ReadAllText(path));
        ConfigFile.configPath = path;
    }

    internal static SfForm OpenOwner(string path, int? sequenceId)
    {
        LoadConfig(path);
        SfForm owner = new() { Text = "Sequences", Width = 900, Height = 600 };
        EditControl editor = new() { Dock = DockStyle.Fill };
        owner.Controls.Add(editor);
        owner.Shown += (_, _) => OpenCustom(owner, editor, sequenceId).Show(owner);
        return owner;
    }

    internal static CustomSequenceForm OpenCustom(SfForm owner, EditControl editor, int? sequenceId)
    {
        var sequences = Globals.Current.config.sequences;
        return new CustomSequenceForm
        {
            ownerForm = owner,
            editControl = editor,
            sequence = sequenceId is int id ? sequences.First(sequence => sequence.id == id) : sequences[0],
        };
    }
}
