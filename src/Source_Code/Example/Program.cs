/*
 * Exercises the ReadWriteTxt helpers on the file named by the first argument: it writes lines,
 * edits them by line number, then prints the whole file and two chosen lines.
 */
using System;
using System.Text;

// Throws IndexOutOfRangeException if no argument is given.
string path = args[0];
Encoding utf8 = Encoding.UTF8;

ReadWriteTxt.writeTxtArray(path, new[] { "zero", "one", "three" }, utf8);
ReadWriteTxt.writeTxtStr(path, "four", utf8, true);
ReadWriteTxt.writeTxtAdd(path, 3, "two", utf8);
ReadWriteTxt.writeTxtLine(path, "THREE", 4, utf8);
ReadWriteTxt.writeTxtRemove(path, 1, utf8);

Console.Write(ReadWriteTxt.readTxtAll(path, utf8));
Console.WriteLine("line 2: " + ReadWriteTxt.readTxtLine(path, 2, utf8));
Console.WriteLine("2nd from the end: " + ReadWriteTxt.readTxtReciproca(path, 2, utf8));
