/*
 * Runs the sample program with console output captured and compares its printed frames, then
 * checks that LitJson fills WaveData's name array.
 */
using System;
using System.IO;
using LitJson;
using Xunit;

public class GaugeTests
{
	[Fact]
	public void TouchesTurnNeedleAndZoomCamera ()
	{
		var output = new StringWriter ();
		Console.SetOut (output);
		// These arguments make two touches, at (600, 400) and then at (0, 0).
		Program.Main (new[] { "600", "400", "0", "0" });
		Assert.Equal ("gauge 0.0, needle 320, field of view 60\nTARGET Z: 26.565052\ngauge 1.0, needle -26.565052, field of view 36.641262\nTARGET Z: -143.1301\ngauge 8.0, needle 40, field of view 20\n", output.ToString ());
	}

	[Fact]
	public void WaveNamesReadFromJson ()
	{
		Assert.Equal (new[] { "a", "b" }, JsonMapper.ToObject<WaveData> ("{\"name\":[\"a\",\"b\"]}").name);
	}
}
