/*
 * Loads the sample config.json the way the program starts, and checks that pane coordinates, a
 * capture's filter and a switch name come through.
 */
using Telnenor.Sequences;
using Telnenor.FormKDAddCustom;
using Xunit;

namespace Program.Tests;

[Collection("Windows")]
public class StartTests
{
    [Fact]
    public void LoadsTheSampleAsMainDoes()
    {
        Telnenor.Program.LoadConfig("config.json");
        var config = Globals.Current.config;
        var sequence = config.sequences[0];

        // raAsDeg is computed, so it is rounded to five places before comparing.
        Assert.Equal(10.68458m, decimal.Round(sequence.panes[0].raAsDeg, 5));
        Assert.Equal(41.26917m, decimal.Round(sequence.panes[0].decAsDeg, 5));
        Assert.Equal(-5.5m, config.sequences[1].panes[0].decAsDeg);
        Assert.Equal("R", sequence.captures[1].filterName);
        Assert.Equal("Dew heater", sequence.switches[0].name);
    }
}
