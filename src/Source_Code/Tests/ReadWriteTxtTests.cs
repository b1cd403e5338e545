/*
 * xUnit tests for ReadWriteTxt's numbered-line reads and edits on temporary files. Line numbers
 * start at 1, and a read past either end returns the last or first line. Each test builds its own
 * file, then checks the contents.
 */
using System.IO;
using System.Text;
using Xunit;

public class ReadWriteTxtTests
{
	/// <summary>
	/// Creates a fresh temporary file on each call, with one line per argument, so tests share no
	/// state.
	/// </summary>
	private static string file(params string[] lines)
	{
		string path = Path.GetTempFileName();
		ReadWriteTxt.writeTxtArray(path, lines, Encoding.UTF8);
		return path;
	}

	[Fact]
	public void readsLinesFromStartAndEnd()
	{
		string path = file("a", "b", "c");
		Assert.Equal("b", ReadWriteTxt.readTxtLine(path, 2, Encoding.UTF8));
		Assert.Equal("c", ReadWriteTxt.readTxtLine(path, 9, Encoding.UTF8));
		Assert.Equal("c", ReadWriteTxt.readTxtReciproca(path, 1, Encoding.UTF8));
		Assert.Equal("a", ReadWriteTxt.readTxtReciproca(path, 9, Encoding.UTF8));
	}

	[Fact]
	public void writeTxtLineKeepsEncodingAndIgnoresOutOfRange()
	{
		string path = Path.GetTempFileName();
		ReadWriteTxt.writeTxtArray(path, new[] { "一", "二", "三" }, Encoding.Unicode);
		ReadWriteTxt.writeTxtLine(path, "贰", 2, Encoding.Unicode);
		ReadWriteTxt.writeTxtLine(path, "x", 4, Encoding.Unicode);
		Assert.Equal(new[] { "一", "贰", "三" }, File.ReadAllLines(path, Encoding.Unicode));
	}

	[Fact]
	public void writeTxtStrOverwritesOrAppends()
	{
		string path = file("old");
		ReadWriteTxt.writeTxtStr(path, "x", Encoding.UTF8, false);
		ReadWriteTxt.writeTxtStr(path, "y", Encoding.UTF8, true);
		// Each write ends its line with the platform newline, so the expected text is built with
		// Environment.NewLine.
		Assert.Equal("x\ny\n".Replace("\n", System.Environment.NewLine), ReadWriteTxt.readTxtAll(path, Encoding.UTF8));
	}

	[Fact]
	public void writeTxtAddInsertsAndWriteTxtRemoveRemoves()
	{
		string path = file("a", "c");
		ReadWriteTxt.writeTxtAdd(path, 2, "b", Encoding.UTF8);
		Assert.Equal(new[] { "a", "b", "c" }, File.ReadAllLines(path));
		// Position 4 is one past the last line, so the insert adds "d" at the end.
		ReadWriteTxt.writeTxtAdd(path, 4, "d", Encoding.UTF8);
		Assert.Equal(new[] { "a", "b", "c", "d" }, File.ReadAllLines(path));
		ReadWriteTxt.writeTxtRemove(path, 1, Encoding.UTF8);
		Assert.Equal(new[] { "b", "c", "d" }, File.ReadAllLines(path));
	}
}
