/*
 * Prints CheckCloneIsHighToLow for the first two arguments, or "null" without a result.
 */
using System;
using BackupLibrary;

bool? isHighToLow = Utils.CheckCloneIsHighToLow(args[0], args[1]);
Console.WriteLine(isHighToLow?.ToString() ?? "null");
