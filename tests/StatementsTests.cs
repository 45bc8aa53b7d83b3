using Metalama.Compiler.UCOMIRunningObjectTableTaskWaitEnd;
using Telnenor.FormKDAddCustom;
using Xunit;
using Xunit.Abstractions;

namespace Program.Tests;

[Collection("Windows")]
public class StatementsTests(ITestOutputHelper output)
{
    static Sequence Load(int index)
    {
        Telnenor.Program.LoadConfig("config.json");
        return DaysgetWindowClassSection.FilterNameIgnoreCaseIntersect.config.sequences[index];
    }

    [Fact]
    public void GivesTheSequencesScript()
    {
        string text = Load(0).GetStatements(null);
        output.WriteLine(text);
        Assert.Contains("GotoPane", text);
    }
}
