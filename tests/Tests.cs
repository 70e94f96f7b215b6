/*
 * Checks that Report settings start unset, that DataProcessing.Max finds the largest value in
 * every vector layout and rejects empty input, and that ROArray.map keeps order and rejects a
 * default array.
 */
using System;
using System.Numerics;
using Drarotro.Cs;
using e.l;
using Microsoft.FSharp.Core;
using UtilFs;
using Xunit;

namespace Tests;

public class Tests
{
    [Fact]
    public void ReportSettingsStartUnset()
    {
        Assert.Equal(DateTime.MinValue, Report.daterange.Start);
        Assert.Equal(DateTime.MinValue, Report.daterange.End);
        Assert.Equal(0, Report.interval);
    }

    [Fact]
    public void MaxFindsLargestWhereverItStands()
    {
        // Lengths follow the lane count, so with 8 lanes the cases are 17 with the peak at 9, 17
        // at 16, and 7 at 6.
        var n = Vector<int>.Count;
        // Second lane of the vector part, the tail, an array shorter than one vector; all negative.
        foreach (var (length, at) in new[] { (2 * n + 1, n + 1), (2 * n + 1, 2 * n), (n - 1, n - 2) })
        {
            var array = new int[length];
            // Values fall from -100, so only the planted -1 can be the maximum.
            for (var i = 0; i < length; i++) array[i] = -100 - i;
            array[at] = -1;
            Assert.Equal(-1, DataProcessing.Max(array));
        }
    }

    [Fact]
    public void MaxOfEmptyThrows()
    {
        Assert.Equal("array", Assert.Throws<ArgumentException>(() => DataProcessing.Max([])).ParamName);
    }

    [Fact]
    public void MapKeepsOrderAndLength()
    {
        var f = FuncConvert.FromFunc<int, string>(i => "#" + i);
        var result = ROArray.map(f, new ROArray<int>([3, 1, 2]));
        Assert.Equal(3, result.Length);
        Assert.Equal(["#3", "#1", "#2"], new[] { result[0], result[1], result[2] });
        Assert.Equal("array", Assert.Throws<ArgumentNullException>(() => ROArray.map(f, default(ROArray<int>))).ParamName);
    }
}
