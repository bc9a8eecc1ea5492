/*
 * Declares six static string-to-integer lookup tables in the global namespace; none has an
 * initializer, so each is null until something assigns it.
 */
using System;
using System.Collections.Generic;

internal class Symbols
{
    internal static Dictionary<String, Int32> GeneralSymbols;

    internal static Dictionary<String, Int32> VisualStyleSymbols;

    internal static Dictionary<String, Int32> NumericTypeSymbols;

    internal static Dictionary<String, Int32> FontStyleSymbols;

    internal static Dictionary<String, Int32> FormatTypeSymbols;

    internal static Dictionary<String, Int32> ValidationTypeSymbols;
}
