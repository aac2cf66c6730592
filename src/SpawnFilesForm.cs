/*
 * Splits one text file into several numbered text files at separator lines, driven from a WinForms
 * dialog. The Generate button checks that the input path, output folder and separators are filled
 * in and that the file is non-empty. ParseDataNew then reads the file line by line, buffering text
 * until isLineDelimiter reports a split point, and hands each buffered section to SaveToFile.
 * SaveToFile gets a name from BuildFileName, which uses the date or keyword option and a running
 * index shared by reference across the run, so numbering restarts at 101 on each click. Any
 * exception during a run, including a name that cannot be built, ends it with one generic error
 * message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace TurboProcessor
{
    public class SpawnFilesForm : System.Windows.Forms.Form
    {
        private OpenFileDialog openDialogue;
        private Button openBtn;
        private FolderBrowserDialog folderDialogue;
        private GroupBox inputGroup;
        private Label label3;
        private Label label1;
        private TextBox separatorTxt;
        private Button browseBtn;
        private TextBox filePathTxt;
        private GroupBox outputGroup;
        private Label label2;
        private Button saveBtn;
        private TextBox savingPathTxt;
        private Label label4;
        private RadioButton dateRadio;
        private RadioButton keywordRadio;
        private TextBox keywordTxt;
        private Label exampleLbl;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CheckBox delimitCheckBox;
        private CheckBox devideCheckBox;

        public SpawnFilesForm()
        {
            InitializeComponent();
            // Replaces the designer placeholder text with a sample name in the same date format
            // BuildFileName uses; the time is taken once, at construction.
            exampleLbl.Text = "Example of generated file name: " + DateTime.Now.ToString("MM-dd-yyyy-HHmm") + "-101.txt";
        }

        private void openBtn_Click(object sender, System.EventArgs e)
        {
            // All three fields must be filled. A missing or empty input file gives a message and no output.
            if (!string.IsNullOrEmpty(filePathTxt.Text) && !string.IsNullOrEmpty(savingPathTxt.Text) && !string.IsNullOrEmpty(separatorTxt.Text))
            {
                // Exists is checked before Length because reading Length of a missing file throws
                // instead of returning zero.
                FileInfo file = new System.IO.FileInfo(filePathTxt.Text);
                if (!file.Exists)
                {
                    MessageBox.Show("An error occurred while loading file. Please make sure the file path is correct.", "Error Loading file", MessageBoxButtons.OK);
                }
                else if (file.Length > 0)
                {
                    ParseDataNew(savingPathTxt.Text, separatorTxt.Text);
                }
                else
                {
                    MessageBox.Show("The file you specified is empty.", "Empty", MessageBoxButtons.OK);
                }
                
            }
            else
            {
                MessageBox.Show("All inputs are required.", "Missing Input", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// With the ignore box checked, a line is a split point only if it consists solely of
        /// separator characters. The split runs on the untrimmed line, so any space left between or
        /// around them keeps the line as text: "***" splits but " ***" does not. With the box
        /// unchecked, a line containing any separator character anywhere counts.
        /// </summary>
        private bool isLineDelimiter(string line, string[] seperators)
        {
            // Null, empty and blank lines are never split points, so they fall through to
            // ParseDataNew's text branch.
            if (IsNullOrWhiteSpace(line))
                return false;

            string tline = line.Trim();

            //The count of elements resulting from a split with splitters will tell
            //if there are one or more delimiters in this line
            string[] tmpLine = line.Split(seperators, StringSplitOptions.RemoveEmptyEntries);
            
            //If return value of Array.length is 0, means the line is populated by all delimiters
            if(delimitCheckBox.Checked)
                return tmpLine.Length == 0;
            else
            {
                foreach (var delimiter in seperators)
                {
                    //Single char based line delimited
                    if (tline.IndexOfAny(delimiter.ToCharArray()) >= 0)
                    {
                        return true;
                    }
                }

                return false;
            }
            
        }

        /// <summary>
        /// Returns true for the empty string too, since the loop never runs.
        /// </summary>
        public static bool IsWhiteSpace(string text)
        {
            bool result = true;
            foreach (char ch in text)
            {
                if (!char.IsWhiteSpace(ch))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        public static bool IsNullOrWhiteSpace(string text)
        {
            return (text == null || IsWhiteSpace(text));
        }

        /// <summary>
        /// Writes one section and advances the shared index only when something was written, so
        /// skipped blank sections leave no gaps in the numbering.
        /// </summary>
        private void SaveToFile(string savePath, string text, ref int index) {

            StreamWriter sw;
            // The name is built before the blank-text check, so a missing or invalid keyword stops
            // the run at the first call, before any file is written.
            string fileName = this.BuildFileName(index);
            
            // No name could be built (no radio checked, or a missing or invalid keyword): nothing
            // is written and the run ends with an error.
            if (fileName == "ERROR")
            {
                throw new InvalidOperationException("No file name could be built.");
            }
            else
            {
                if(IsNullOrWhiteSpace(text))
                {
                    return;
                }

                // fileName starts with a backslash, so savePath is joined without a trailing one;
                // an existing file with the same name is overwritten.
                sw = new System.IO.StreamWriter(savePath + fileName, false);
                sw.Write(text);
                sw.Close();
                index = index + 1;
            }

        }

        private void ParseDataNew(string savePath, string strSeparators)
        {

            string text = "";
            // Each character becomes its own separator, so "*-" gives {"*", "-"} and a line
            // matches on either character, never on the pair as a sequence.
            string[] seperators = new string[strSeparators.Length];

            for(int j = 0; j < strSeparators.Length; j++)
            {
                seperators[j] = strSeparators[j].ToString();
            }

            try {
                    text = "";
                    // Counts files written in this run only; BuildFileName adds 101, so the first
                    // file ends in -101.
                    int index = 0;

                    StreamReader streamRdr = new System.IO.StreamReader(filePathTxt.Text);
                    string line;

                    using (streamRdr) {

                        while ((line = streamRdr.ReadLine()) != null) 
                        {
                            //Test if line is a delimiter
                            if(isLineDelimiter(line, seperators))
                            {
                                if(delimitCheckBox.Checked)
                                {
                                    // Trim drops the trailing \r\n added per line, and the
                                    // separator line itself goes into neither section.
                                    SaveToFile(savePath, text.Trim(), ref index);
                                    text = "";
                                }
                                else
                                {
                                    // Each piece between separators closes a file. The first piece
                                    // is appended to the buffered lines and saved with them, and
                                    // each later piece is saved alone. With buffer "a" and line
                                    // "b*c", file 101 holds "a" and "b" on two lines and file 102
                                    // holds "c". A line of only separators yields no pieces, so
                                    // nothing is saved and the buffer carries on.
                                    string[] tmpLine = line.Trim().Split(seperators, StringSplitOptions.RemoveEmptyEntries);

                                    foreach (var newLine in tmpLine)
                                    {
                                        text = text + newLine + "\r\n";

                                        //Write this chunk before parsing the file again
                                        SaveToFile(savePath, text.Trim(), ref index);
                                        text = "";
                                    }
                                }

                                
                            }
                            else
                            {
                                //Save only line with text in it. Skip empty lines
                                if(line != "") text = text + line + "\r\n";
                            }
                        }

                        //Saves any left-over in the text buffer
                        SaveToFile(savePath, text.Trim(), ref index);
                    }

                    // Shown only after the leftover buffer has been written.
                    MessageBox.Show("New Files Saved Successfully.", "Success", MessageBoxButtons.OK);
                } 
                catch (Exception) 
                {
                    // Also reached when SaveToFile throws for a rejected name, so the user sees
                    // BuildFileName's message and then this one; files written before a failure
                    // remain on disk.
                    MessageBox.Show("An Error Occurred.", "Error", MessageBoxButtons.OK);
                }
            }


        /// <summary>
        /// Returns the whole file, or an empty string after a message when an IOException occurs;
        /// other exception types propagate.
        /// </summary>
        private string ReadFile(string fileName)
        {
            string writeIn = "";
            try
            {
                StreamReader filer = new System.IO.StreamReader(fileName);
                writeIn = filer.ReadToEnd();
            }
            catch (IOException)
            {
                MessageBox.Show("An error occurred while loading file. Please make sure the file path is correct.", "Error Loading file", MessageBoxButtons.OK);
            }

            return writeIn;
        }


        private void openDialogue_FileOk(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Also points the output folder at the input file's directory, replacing any folder chosen
        /// earlier.
        /// </summary>
        public void SetInputFile(string filename)
        {
            filePathTxt.Text = filename;
            savingPathTxt.Text = Path.GetDirectoryName(filePathTxt.Text);
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the current path unchanged; saveBtn_Click behaves the same
            // way.
            DialogResult result = this.openDialogue.ShowDialog();

            if (result == DialogResult.OK)
            {
                this.filePathTxt.Text = this.openDialogue.FileName;
            }
            else
            {
                
            }
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = this.folderDialogue.ShowDialog();

            if (result == DialogResult.OK)
            {
                this.savingPathTxt.Text = this.folderDialogue.SelectedPath;
            }
            else
            {

            }
        }

        /// <summary>
        /// Both radios sit in outputGroup, so they are mutually exclusive. Checking the date option
        /// unchecks this one and still raises this handler, which resets the label without a
        /// handler on dateRadio.
        /// </summary>
        private void keywordRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (keywordRadio.Checked)
            {
                this.keywordTxt.Enabled = true;
                this.exampleLbl.Text = "Example of generated file name: yourkeyword-101.txt";
            }
            else
            {
                this.keywordTxt.Enabled = false;
                this.exampleLbl.Text = "Example of generated file name: " + DateTime.Now.ToString("MM-dd-yyyy-HHmm") + "-101.txt";
            }
        }

        private string BuildFileName(int sequence)
        {
            // Index 0 gives 101, 1 gives 102, and so on.
            sequence = 101 + sequence;
            // Stays "ERROR" when neither radio is checked or the keyword is rejected; SaveToFile
            // treats that value as failure.
            string fileName = "ERROR";
            if(this.dateRadio.Checked)
            {
                // The timestamp is taken on each call, so a run crossing a minute boundary mixes
                // stamps while the sequence keeps counting.
                fileName = @"\" + DateTime.Now.ToString("MM-dd-yyyy-HHmm") + "-" + sequence + ".txt";
            }
            else if(this.keywordRadio.Checked)
            {
                if (String.IsNullOrEmpty(this.keywordTxt.Text))
                {
                    MessageBox.Show("Please Enter a keyword.", "File Save Options", MessageBoxButtons.OK);
                }
                else
                {
                    if (CheckFileName(keywordTxt.Text))
                    {
                        fileName = @"\" + this.keywordTxt.Text + "-" + sequence + ".txt";
                    }
                    else
                        MessageBox.Show("File Name can't contain any of these Characters '/','\\',':','*','?','\"','<','>','|' .", "File Save Options", MessageBoxButtons.OK);

                }
                
            }

            return fileName;
        }

        private bool CheckFileName(String fileName)
        {
            // Any keyword containing one of these characters is rejected; an empty keyword never
            // reaches here because BuildFileName stops it first.
            char[] val = { '/', '\\', ':', '*', '?', '\"', '<', '>', '|' };
            if (fileName.IndexOfAny(val) == -1)
                return true;
            else
                return false;
        }

        
        private void SpawnFilesForm_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose( bool disposing ){
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Sets defaults: separators "*-" limited to five characters, date naming selected, the
        /// keyword box disabled until keywordRadio is checked, the ignore-within-lines box checked,
        /// and the open dialog filtered to .txt files.
        /// </summary>
        private void InitializeComponent()
        {
            this.openDialogue = new System.Windows.Forms.OpenFileDialog();
            this.openBtn = new System.Windows.Forms.Button();
            this.folderDialogue = new System.Windows.Forms.FolderBrowserDialog();
            this.inputGroup = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.separatorTxt = new System.Windows.Forms.TextBox();
            this.browseBtn = new System.Windows.Forms.Button();
            this.filePathTxt = new System.Windows.Forms.TextBox();
            this.outputGroup = new System.Windows.Forms.GroupBox();
            this.exampleLbl = new System.Windows.Forms.Label();
            this.keywordTxt = new System.Windows.Forms.TextBox();
            this.keywordRadio = new System.Windows.Forms.RadioButton();
            this.dateRadio = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.saveBtn = new System.Windows.Forms.Button();
            this.savingPathTxt = new System.Windows.Forms.TextBox();
            this.devideCheckBox = new System.Windows.Forms.CheckBox();
            this.delimitCheckBox = new System.Windows.Forms.CheckBox();
            this.inputGroup.SuspendLayout();
            this.outputGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // openDialogue
            // 
            this.openDialogue.DefaultExt = "txt";
            this.openDialogue.Filter = "Text Files|*.txt";
            this.openDialogue.FileOk += new System.ComponentModel.CancelEventHandler(this.openDialogue_FileOk);
            // 
            // openBtn
            // 
            this.openBtn.Location = new System.Drawing.Point(361, 245);
            this.openBtn.Margin = new System.Windows.Forms.Padding(4);
            this.openBtn.Name = "openBtn";
            this.openBtn.Size = new System.Drawing.Size(233, 62);
            this.openBtn.TabIndex = 1;
            this.openBtn.Text = "Generate Files";
            this.openBtn.UseVisualStyleBackColor = true;
            this.openBtn.Click += new System.EventHandler(this.openBtn_Click);
            // 
            // inputGroup
            // 
            this.inputGroup.Controls.Add(this.devideCheckBox);
            this.inputGroup.Controls.Add(this.delimitCheckBox);
            this.inputGroup.Controls.Add(this.label3);
            this.inputGroup.Controls.Add(this.label1);
            this.inputGroup.Controls.Add(this.separatorTxt);
            this.inputGroup.Controls.Add(this.browseBtn);
            this.inputGroup.Controls.Add(this.filePathTxt);
            this.inputGroup.Location = new System.Drawing.Point(16, 15);
            this.inputGroup.Margin = new System.Windows.Forms.Padding(4);
            this.inputGroup.Name = "inputGroup";
            this.inputGroup.Padding = new System.Windows.Forms.Padding(4);
            this.inputGroup.Size = new System.Drawing.Size(856, 99);
            this.inputGroup.TabIndex = 9;
            this.inputGroup.TabStop = false;
            this.inputGroup.Text = "Input Options";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 56);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 17);
            this.label3.TabIndex = 13;
            this.label3.Text = "Separators: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "File path: ";
            // 
            // separatorTxt
            // 
            this.separatorTxt.Location = new System.Drawing.Point(120, 56);
            this.separatorTxt.Margin = new System.Windows.Forms.Padding(4);
            this.separatorTxt.MaxLength = 5;
            this.separatorTxt.Name = "separatorTxt";
            this.separatorTxt.Size = new System.Drawing.Size(52, 22);
            this.separatorTxt.TabIndex = 11;
            this.separatorTxt.Text = "*-";
            // 
            // browseBtn
            // 
            this.browseBtn.Location = new System.Drawing.Point(708, 27);
            this.browseBtn.Margin = new System.Windows.Forms.Padding(4);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new System.Drawing.Size(136, 28);
            this.browseBtn.TabIndex = 10;
            this.browseBtn.Text = "Browse ...";
            this.browseBtn.UseVisualStyleBackColor = true;
            this.browseBtn.Click += new System.EventHandler(this.browseBtn_Click);
            // 
            // filePathTxt
            // 
            this.filePathTxt.Location = new System.Drawing.Point(120, 27);
            this.filePathTxt.Margin = new System.Windows.Forms.Padding(4);
            this.filePathTxt.Name = "filePathTxt";
            this.filePathTxt.Size = new System.Drawing.Size(579, 22);
            this.filePathTxt.TabIndex = 9;
            // 
            // outputGroup
            // 
            this.outputGroup.Controls.Add(this.exampleLbl);
            this.outputGroup.Controls.Add(this.keywordTxt);
            this.outputGroup.Controls.Add(this.keywordRadio);
            this.outputGroup.Controls.Add(this.dateRadio);
            this.outputGroup.Controls.Add(this.label4);
            this.outputGroup.Controls.Add(this.label2);
            this.outputGroup.Controls.Add(this.saveBtn);
            this.outputGroup.Controls.Add(this.savingPathTxt);
            this.outputGroup.Location = new System.Drawing.Point(16, 122);
            this.outputGroup.Margin = new System.Windows.Forms.Padding(4);
            this.outputGroup.Name = "outputGroup";
            this.outputGroup.Padding = new System.Windows.Forms.Padding(4);
            this.outputGroup.Size = new System.Drawing.Size(856, 115);
            this.outputGroup.TabIndex = 13;
            this.outputGroup.TabStop = false;
            this.outputGroup.Text = "Output Options";
            // 
            // exampleLbl
            // 
            this.exampleLbl.AutoSize = true;
            this.exampleLbl.Font = new System.Drawing.Font("Tahoma", 10F);
            this.exampleLbl.Location = new System.Drawing.Point(421, 88);
            this.exampleLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.exampleLbl.Name = "exampleLbl";
            this.exampleLbl.Size = new System.Drawing.Size(93, 21);
            this.exampleLbl.TabIndex = 20;
            this.exampleLbl.Text = "exampleLbl";
            // 
            // keywordTxt
            // 
            this.keywordTxt.Enabled = false;
            this.keywordTxt.Location = new System.Drawing.Point(425, 62);
            this.keywordTxt.Margin = new System.Windows.Forms.Padding(4);
            this.keywordTxt.Name = "keywordTxt";
            this.keywordTxt.Size = new System.Drawing.Size(193, 22);
            this.keywordTxt.TabIndex = 19;
            // 
            // keywordRadio
            // 
            this.keywordRadio.AutoSize = true;
            this.keywordRadio.Location = new System.Drawing.Point(305, 62);
            this.keywordRadio.Margin = new System.Windows.Forms.Padding(4);
            this.keywordRadio.Name = "keywordRadio";
            this.keywordRadio.Size = new System.Drawing.Size(112, 21);
            this.keywordRadio.TabIndex = 18;
            this.keywordRadio.Text = "Use Keyword";
            this.keywordRadio.UseVisualStyleBackColor = true;
            this.keywordRadio.CheckedChanged += new System.EventHandler(this.keywordRadio_CheckedChanged);
            // 
            // dateRadio
            // 
            this.dateRadio.AutoSize = true;
            this.dateRadio.Checked = true;
            this.dateRadio.Location = new System.Drawing.Point(161, 62);
            this.dateRadio.Margin = new System.Windows.Forms.Padding(4);
            this.dateRadio.Name = "dateRadio";
            this.dateRadio.Size = new System.Drawing.Size(136, 21);
            this.dateRadio.TabIndex = 17;
            this.dateRadio.TabStop = true;
            this.dateRadio.Text = "Use Date Format";
            this.dateRadio.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(11, 62);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 17);
            this.label4.TabIndex = 16;
            this.label4.Text = "Output Files Names";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 32);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 17);
            this.label2.TabIndex = 15;
            this.label2.Text = "Saving Folder: ";
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(708, 23);
            this.saveBtn.Margin = new System.Windows.Forms.Padding(4);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(136, 28);
            this.saveBtn.TabIndex = 14;
            this.saveBtn.Text = "Browse ...";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // savingPathTxt
            // 
            this.savingPathTxt.Location = new System.Drawing.Point(120, 23);
            this.savingPathTxt.Margin = new System.Windows.Forms.Padding(4);
            this.savingPathTxt.Name = "savingPathTxt";
            this.savingPathTxt.Size = new System.Drawing.Size(577, 22);
            this.savingPathTxt.TabIndex = 13;
            // 
            // delimitCheckBox
            // 
            this.delimitCheckBox.AutoSize = true;
            this.delimitCheckBox.Checked = true;
            this.delimitCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.delimitCheckBox.Location = new System.Drawing.Point(193, 56);
            this.delimitCheckBox.Name = "delimitCheckBox";
            this.delimitCheckBox.Size = new System.Drawing.Size(312, 21);
            this.delimitCheckBox.TabIndex = 14;
            this.delimitCheckBox.Text = "Ignore delimiter characters within lines of text";
            this.delimitCheckBox.UseVisualStyleBackColor = true;

            // devideCheckBox
            this.devideCheckBox.AutoSize = true;
            this.devideCheckBox.Checked = true;
            this.devideCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.devideCheckBox.Location = new System.Drawing.Point(193, 74);
            this.devideCheckBox.Name = "devideCheckBox";
            this.devideCheckBox.Size = new System.Drawing.Size(411, 21);
            this.devideCheckBox.TabIndex = 15;
            this.devideCheckBox.Text = "Treat two series of delimiters  divided by whitespaces as one";
            this.devideCheckBox.UseVisualStyleBackColor = true;
            // 
            // SpawnFilesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 316);
            this.Controls.Add(this.outputGroup);
            this.Controls.Add(this.inputGroup);
            this.Controls.Add(this.openBtn);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SpawnFilesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Spawn Files";
            this.Load += new System.EventHandler(this.SpawnFilesForm_Load);
            this.inputGroup.ResumeLayout(false);
            this.inputGroup.PerformLayout();
            this.outputGroup.ResumeLayout(false);
            this.outputGroup.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
