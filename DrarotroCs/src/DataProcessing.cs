using System;
using System.Numerics;

namespace Drarotro.Cs;

public static class DataProcessing
{
    /// <summary>
    /// Sequential approach is O(n) with constant memory usage, 
    /// since we store only current max.
    /// We can compute it more quickly with the divide and conquer approach,
    /// or even better by using SIMD which is a form of vectorized programming - which is the 
    /// technique of applying a single instruction to multiple data items at the same time. 
    /// This generally requires data to be stored contiguously.
    /// https://subscription.packtpub.com/book/data/9781801072694/3/ch03lvl1sec24/using-vectorization-to-speed-up-manual-programs
    /// </summary>
    /// <param name="array">The input array containing integers.</param>
    /// <returns>The maximum integer in the array.</returns>
    public static int Max(int[] array)
    {
        // The empty check is required because otherwise int.MinValue would be returned as if it
        // were an element.
        if (array.Length == 0)
        {
            throw new ArgumentException("cannot be empty", nameof(array));
        }

        // Lane count depends on the hardware, for example 8 ints with 256-bit vectors, so the
        // split between vector and scalar work varies by machine.
        var simdLength = Vector<int>.Count;
        // Seeding every lane with int.MinValue makes unused lanes harmless, so an array shorter
        // than one vector still yields the right answer from the tail loop.
        var vMax = new Vector<int>(int.MinValue);
        var i = 0;

        // Process the array in chunks of Vector<int>.Count
        for (; i <= array.Length - simdLength; i += simdLength)
        {
            var v = new Vector<int>(array, i);
            vMax = Vector.Max(vMax, v);
        }

        // Find the maximum value in the vectors
        var max = int.MinValue;
        // Each lane holds the max of its own column, so all lanes must be reduced.
        for (var j = 0; j < simdLength; j++)
        {
            max = Math.Max(max, vMax[j]);
        }

        // Process any remaining elements
        for (; i < array.Length; i++)
        {
            max = Math.Max(max, array[i]);
        }

        return max;
    }
}
