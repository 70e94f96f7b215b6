/*
 * Parses the arguments as integers, prints their maximum, then prints each number with its square,
 * exiting 1 if Max rejects the input.
 */
using System;
using System.Linq;
using Drarotro.Cs;
using Microsoft.FSharp.Core;
using UtilFs;

var numbers = args.Select(int.Parse).ToArray();
try
{
    Console.WriteLine($"max: {DataProcessing.Max(numbers)}");
}
catch (ArgumentException e)
{
    Console.Error.WriteLine(e.Message);
    return 1;
}
var squares = ROArray.map(FuncConvert.FromFunc<int, int>(n => n * n), new ROArray<int>(numbers));
for (var i = 0; i < squares.Length; i++)
{
    Console.WriteLine($"{numbers[i]} squared: {squares[i]}");
}
return 0;
