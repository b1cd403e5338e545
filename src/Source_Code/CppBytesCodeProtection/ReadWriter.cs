/*
 * Reads and rewrites text files line by line in a caller-chosen encoding, with 1-based line
 * numbers. Each line-level edit loads the whole file with ReadAllLines, changes the array in
 * memory, then writes every line back, so the file is rewritten in full on each call. No state is
 * kept between calls.
 */
using System;
using System.Text;
using System.IO;
using System.Collections;
public class ReadWriteTxt
{
	 public static string readTxtLine(string path, int line,System.Text.Encoding encoding)//读指定行的代码
		{
				int linenum = line;

		   string[] getlines = System.IO.File.ReadAllLines(path,encoding);

			   // Numbers below 1, or at or past the line count, fall back to the last line.
			   if ((linenum < 1) || (linenum >= getlines.Length))
			   {
				   return getlines[getlines.Length - 1];
			   }
			   else
			   {
				   return getlines[linenum-1];
			   }

		}

	  //倒数
		public static string readTxtReciproca(string path, int line, System.Text.Encoding encoding)//读指定行的代码
		{
			int linenum = line;

			string[] getlines = System.IO.File.ReadAllLines(path,encoding);

		   if ((linenum < 1) || (linenum >= getlines.Length)) {
				return getlines[0];
		   }
		   else {
                //数组长度-所需数组元索
				return getlines[getlines.Length-linenum];
		   }

		}

	  public static void writeTxtLine(string path, string contents, int line, System.Text.Encoding encoding)//写指定行的代码
		{
		   int linenum = line;

		   string[] getlines = System.IO.File.ReadAllLines(path, encoding);

		   // Numbers outside 1..Length leave the file untouched and raise no error.
		   if ((linenum >= 1) && (linenum <= getlines.Length))
		   {
			getlines[linenum-1] = contents;
			System.IO.File.WriteAllLines(path, getlines, encoding);
		   }
		}

		public static void writeTxtStr(string path, string str, System.Text.Encoding encoding,bool append)
		{
			// append true adds to the end of the file, false replaces its contents. WriteLine ends
			// str with a newline.
			StreamWriter sw=new StreamWriter(path,append,encoding);
			sw.WriteLine(str);
			sw.Flush();
			sw.Close();
		}

		public static string readTxtAll(string path, System.Text.Encoding encoding)
		{
			  StreamReader sr=new StreamReader(path,encoding);
			  string str=sr.ReadToEnd();
		      sr.Close();
			  return str;
		}

		public static void writeTxtArray(string path,string[] str,System.Text.Encoding encode){
		    File.WriteAllLines(path,str,encode);
		}

		public static void writeTxtAdd(string path, int index, string data, System.Text.Encoding encoding) {
				string[] lines = System.IO.File.ReadAllLines(path, encoding);
				// Converts the 1-based position to 0-based. Passing the line count + 1 appends
				// data as the new last line.
				System.IO.File.WriteAllLines(path, Insert(lines, index - 1, data), encoding);
		}

		private static string[] Insert(string[] array, int index, string data) {
			//改变数组大小
			Array.Resize<string>(ref array, array.Length + 1);
			// Walks back from the new last slot, shifting each element down one until it reaches
			// index. For example, [a,b,c] with index 1 becomes [a,data,b,c].
			for (int x = array.Length - 1; x >= 0;x--) {
				if (x == index) {
					array[x] = data;
					break;
				}
				array[x] = array[x-1];
			}
			return array;
		}

		public static void writeTxtRemove(string path, int index, System.Text.Encoding encoding) {

			string[] lines = System.IO.File.ReadAllLines(path, encoding);
			ArrayList al = new ArrayList();
			foreach (string c in lines) {
					al.Add(c);
			}

				 // index is 1-based. Copying into an ArrayList lets RemoveAt close the gap before
				 // the array is rebuilt.
				 al.RemoveAt(index-1);
				  string[] strr=new string [al.Count];
				 al.CopyTo(strr);
				 System.IO.File.WriteAllLines(path, strr, encoding);
			 
		}

}
