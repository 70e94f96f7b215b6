using System;
using Microsoft.FSharp.Core;
namespace UtilFs;

/// <summary>
/// Element-wise map over ROArray; output keeps source order and length, so index i of the result
/// comes from index i of the source.
/// </summary>
public static class ROArray {
    // map : ('a -> 'b) -> 'a ROArray  -> 'b ROArray
    public static ROArray<b> map<a, b>(FSharpFunc<a, b> f, ROArray<a> c) {
        a[] source = c.ba;
        // A null backing array is reported with parameter name "array", not "c".
        if (source == null)
            throw new ArgumentNullException("array");
        b[] result = new b[source.Length];
        for (int i = 0; i < result.Length; i++) {
            result[i] = f.Invoke(source[i]);
        }
        return new ROArray<b>(result);
    }
}

/// <summary>
/// Read-only view of an array; the default value has no backing array.
/// </summary>
public readonly struct ROArray<T> {
    internal readonly T[] ba;

    public ROArray(T[] array) {
        ba = array;
    }

    public T this[int index] => ba[index];

    public int Length => ba.Length;
}
