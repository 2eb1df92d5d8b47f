/*
 * Pushes each command-line argument into a three-slot history, then undoes one save through the
 * interface view.
 */
using System;
using Mem;

var history = new FixedHistory<string>(3);
foreach (var arg in args) history.Save(arg);
Console.WriteLine($"Size: {history.Size}, Current: {history.Current}");

IHistory<string> view = history;
view.Restore();
Console.WriteLine($"Current: {history.Current}, IsEmpty: {view.IsEmpty()}");
