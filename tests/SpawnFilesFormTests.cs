/*
 * Drives a live SpawnFilesForm through its named controls and checks the files it writes and the
 * captions of the boxes it raises. Each test gets a fresh temp folder holding an empty input.txt.
 * That file is the form's input, so the output lands in the same folder, and Dispose closes the
 * form and deletes the folder. Generate rewrites the input and presses the button while a timer
 * closes every box the click opens. Written then checks the output names and returns the file
 * contents. Parallel runs are off because Generate scans every open form in the process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TurboProcessor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SpawnFilesFormTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test gets its own folder.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "spawn-" + Guid.NewGuid().ToString("N"));
    readonly string input;
    readonly SpawnFilesForm form = new SpawnFilesForm();

    public SpawnFilesFormTests()
    {
        Directory.CreateDirectory(dir);
        input = Path.Combine(dir, "input.txt");
        File.WriteAllText(input, "");
        form.SetInputFile(input);
        form.Show();
    }

    public void Dispose()
    {
        form.Close();
        Directory.Delete(dir, true);
    }

    T Find<T>(string name) where T : Control
    {
        // Searches nested controls too; an unknown name throws because the match array is empty.
        return (T)form.Controls.Find(name, true)[0];
    }

    // Presses "Generate Files" and returns the captions of the message boxes it showed, closing each.
    List<string> Generate(string text)
    {
        File.WriteAllText(input, text);
        var captions = new List<string>();
        // The click blocks until its boxes close, so this timer, ticking every 20 ms, closes any
        // visible form other than the main one and records its caption.
        var timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
            {
                captions.Add(box.Text);
                box.Close();
            }
        };
        timer.Start();
        Find<Button>("openBtn").PerformClick();
        timer.Stop();
        return captions;
    }

    // The written files, ordered by running number, checked against the name pattern.
    string[] Written(string pattern)
    {
        // The last seven characters are the running number plus ".txt", so "x-103.txt" sorts by
        // "103.txt".
        var files = Output().OrderBy(f => f.Substring(f.Length - 7)).ToArray();
        foreach (var file in files)
            Assert.Matches("^" + pattern + "-1[0-9][0-9]\\.txt$", Path.GetFileName(file));
        // Numbers must run without gaps from 101, so three files must be 101, 102 and 103.
        Assert.Equal(Enumerable.Range(101, files.Length), files.Select(f => int.Parse(f.Substring(f.Length - 7, 3))));
        return files.Select(File.ReadAllText).ToArray();
    }

    // The files in the saving folder, which SetInputFile set to the input file's folder.
    string[] Output()
    {
        return Directory.GetFiles(dir).Where(f => f != input).ToArray();
    }

    /// <summary>
    /// Two, two, four and four digits joined by hyphens, the name the default option is expected to
    /// give.
    /// </summary>
    const string DateName = @"\d\d-\d\d-\d{4}-\d{4}";

    [Fact]
    public void WholeLineSeparatorsCutTheFileIntoOneFilePerChunk()
    {
        // Only whole-line "***" and "---" cut, empty chunks yield no file, "x*y" stays intact, and
        // chunk lines are rejoined with CRLF.
        var captions = Generate("alpha\nbeta\n***\ngamma\n\n---\n---\ndelta\nx*y\n");

        Assert.Equal(new[] { "Success" }, captions);
        Assert.Equal(new[] { "alpha\r\nbeta", "gamma", "delta\r\nx*y" }, Written(DateName));
    }

    [Fact]
    public void SeparatorsWithinLinesCutTheLinesWhenTheBoxIsUnchecked()
    {
        Find<CheckBox>("delimitCheckBox").Checked = false;
        // "b*c" and "d-e" are cut inside the line, "*-" leaves nothing, and the blank "  " line
        // stays in the first chunk.
        var captions = Generate("a\n  \nb*c\n*-\nd-e\nf\n");

        Assert.Equal(new[] { "Success" }, captions);
        Assert.Equal(new[] { "a\r\n  \r\nb", "c", "d", "e", "f" }, Written(DateName));
    }

    [Fact]
    public void KeywordNamesTheFilesAndAMissingOrInvalidKeywordWritesNothing()
    {
        var keyword = Find<TextBox>("keywordTxt");
        Find<RadioButton>("keywordRadio").Checked = true;
        Assert.True(keyword.Enabled);
        Assert.Contains("yourkeyword-101.txt", Find<Label>("exampleLbl").Text);

        // Both an empty keyword and one containing "?" raise two boxes and write nothing.
        foreach (var bad in new[] { "", "a?b" })
        {
            keyword.Text = bad;
            Assert.Equal(new[] { "File Save Options", "Error" }, Generate("one\n*\ntwo\n"));
            Assert.Empty(Output());
        }

        keyword.Text = "part";
        Assert.Equal(new[] { "Success" }, Generate("one\n*\ntwo\n"));
        Assert.Equal(new[] { "one", "two" }, Written("part"));

        Find<RadioButton>("dateRadio").Checked = true;
        Assert.False(keyword.Enabled);
    }

    [Fact]
    public void MissingInputMissingOrEmptyFileAndMissingFolderAreRefused()
    {
        Find<TextBox>("separatorTxt").Text = "";
        Assert.Equal(new[] { "Missing Input" }, Generate("one\n*\ntwo\n"));

        Find<TextBox>("separatorTxt").Text = "*";
        Assert.Equal(new[] { "Empty" }, Generate(""));

        Find<TextBox>("savingPathTxt").Text = Path.Combine(dir, "none");
        Assert.Equal(new[] { "Error" }, Generate("one\n*\ntwo\n"));

        // The load error is reported even though the saving folder is still missing.
        Find<TextBox>("filePathTxt").Text = Path.Combine(dir, "missing.txt");
        Assert.Equal(new[] { "Error Loading file" }, Generate("one\n*\ntwo\n"));

        // No refused run left any file or folder behind.
        Assert.Equal(new[] { input }, Directory.GetFileSystemEntries(dir));
    }
}
