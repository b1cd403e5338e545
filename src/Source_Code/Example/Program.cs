using System;
using System.Text;

string path = args[0];
Encoding utf8 = Encoding.UTF8;

ReadWriteTxt.writeTxtArray(path, new[] { "one", "three" }, utf8);
ReadWriteTxt.writeTxtStr(path, "four", utf8, true);
ReadWriteTxt.writeTxtAdd(path, 2, "two", utf8);
ReadWriteTxt.writeTxtLine(path, "THREE", 3, utf8);
ReadWriteTxt.writeTxtStr(path, "five", utf8, true);
ReadWriteTxt.writeTxtRemove(path, 5, utf8);

Console.Write(ReadWriteTxt.readTxtAll(path, utf8));
Console.WriteLine("line 2: " + ReadWriteTxt.readTxtLine(path, 2, utf8));
Console.WriteLine("2nd from the end: " + ReadWriteTxt.readTxtReciproca(path, 2, utf8));
