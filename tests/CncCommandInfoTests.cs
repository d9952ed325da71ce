/*
 * Checks that CncCommandInfo raises PropertyChanged for each of its five properties, naming each
 * one in the order it was set, so bound views see every change.
 */
using System.Collections.Generic;
using TorraDor.ElementExtentions.StorageClasses.CNC.DataClasses;
using Xunit;

namespace TorraDor.Tests
{
    public class CncCommandInfoTests
    {
        [Fact]
        public void SettingEachPropertyNotifiesBoundViews()
        {
            var info = new CncCommandInfo();
            var changed = new List<string>();
            info.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            info.Command = CncCommand.None;
            info.CommandCode = "D1";
            info.DimensionFromStartEnd = 1;
            info.CommandTolerance = 2;
            info.CommandLength = 3;

            // Assert.Equal on sequences also compares order, so a missing, extra or repeated event
            // fails the test.
            Assert.Equal(new[] { "Command", "CommandCode", "DimensionFromStartEnd", "CommandTolerance", "CommandLength" }, changed);
        }
    }
}
