/*
 * Browses unpacked game archives under the WADs folder next to the executable, and builds deck
 * packages from the card XML files found there. The constructor unpacks helper tools into a bin
 * folder and calls UpdateTree. The menu handlers run those tools as child processes to pack or
 * unpack archives and to convert images. UpdateTree and FileList fill the shared cards dictionary,
 * which maps display names to file paths. The deck editor lists, the card preview and
 * createToolStripMenuItem_Click all look card names up in that dictionary. During deck creation,
 * CopyRessources and CopyBasics call each other to copy the files each card needs, and the
 * basicCopied flag stops the repeated copying of basic lands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using IO = System.IO;

namespace WADEdit
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every folder the form reads or writes by default is under the executable's start-up
        /// directory.
        /// </summary>
        private static readonly string ROOT = Application.StartupPath;
        /// <summary>
        /// Unpacked archives each get a subfolder here, and UpdateTree scans this folder to build
        /// the tree.
        /// </summary>
        private static readonly string WADS = ROOT + "\\WADs";
        /// <summary>
        /// Holds the helper executables and their libraries, which the constructor writes out from
        /// embedded resources.
        /// </summary>
        private static readonly string BINARY = ROOT + "\\bin";
        /// <summary>
        /// Maps a card display name (file name before its last underscore, with underscores turned
        /// into spaces) to the full path of its XML file, keeping the first path seen for a name;
        /// the list boxes hold only the names, so every lookup goes through here.
        /// </summary>
        private Dictionary<string, string> cards = new Dictionary<string, string>();

        /// <summary>
        /// Set by CopyBasics once a source CARDS folder has yielded at least 15 basic land files,
        /// and reset to false at the start of each deck creation so the basics are copied into each
        /// new package.
        /// </summary>
        private bool basicCopied = false;

        /// <summary>
        /// The layout is built first, then the working folders are ensured, and only then
        /// UpdateTree runs, because it scans WADS.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // An empty WADs folder is created on first run so the folder scans have a root to
            // enumerate.
            if (!System.IO.Directory.Exists(WADS)) System.IO.Directory.CreateDirectory(WADS);
            // The tools are written out only when the bin folder itself is missing; if the folder
            // exists but a file was deleted, nothing restores it here, and the menu handlers
            // report the missing executable instead.
            if (!System.IO.Directory.Exists(BINARY))
            {
                System.IO.Directory.CreateDirectory(BINARY);
                CreateFile(BINARY + "\\Gibbed.Duels.Pack.exe", WADEdit.Properties.Resources.Gibbed_Duels_Pack);
                CreateFile(BINARY + "\\Gibbed.Duels.Unpack.exe", WADEdit.Properties.Resources.Gibbed_Duels_Unpack);
                CreateFile(BINARY + "\\Gibbed.Duels.TdxConvert.exe", WADEdit.Properties.Resources.Gibbed_Duels_TdxConvert);
                CreateFile(BINARY + "\\Gibbed.Duels.FileFormats.dll", WADEdit.Properties.Resources.Gibbed_Duels_FileFormats);
                CreateFile(BINARY + "\\Gibbed.IO.dll", WADEdit.Properties.Resources.Gibbed_IO);
                CreateFile(BINARY + "\\Gibbed.Squish.dll", WADEdit.Properties.Resources.Gibbed_Squish);
                CreateFile(BINARY + "\\ICSharpCode.SharpZipLib.dll", WADEdit.Properties.Resources.ICSharpCode_SharpZipLib);
                CreateFile(BINARY + "\\NDesk.Options.dll", WADEdit.Properties.Resources.NDesk_Options);
                CreateFile(BINARY + "\\squish_32.dll", WADEdit.Properties.Resources.squish_32);
                CreateFile(BINARY + "\\squish_64.dll", WADEdit.Properties.Resources.squish_64);
            }
            // Fills the resource tree and the card list from whatever is already unpacked under
            // WADS.
            UpdateTree();
        }

        /// <summary>
        /// Writes a text resource through a StreamWriter, which encodes as UTF-8 by default;
        /// File.Create replaces any existing file of that name. Used for the header and app-info
        /// templates after placeholder substitution.
        /// </summary>
        private void CreateFile(string file, string source)
        {
            IO.FileStream fs = IO.File.Create(file);
            IO.StreamWriter sw = new IO.StreamWriter(fs);
            sw.Write(source);
            sw.Flush();
            fs.Flush();
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// Writes raw bytes unchanged, used for the embedded executables and libraries; an existing
        /// file is overwritten.
        /// </summary>
        private void CreateFile(string file, byte[] binary)
        {
            IO.FileStream fs = IO.File.Create(file);
            fs.Write(binary, 0, binary.Length);
            fs.Flush();
            fs.Close();
        }

        /// <summary>
        /// Packs a chosen folder back into an archive by running the pack tool with two quoted
        /// arguments, the source folder and the target file, and blocks until the tool exits.
        /// </summary>
        private void packToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(BINARY + "\\Gibbed.Duels.Pack.exe"))
            {
                MessageBox.Show("Missing File: Gibbed.Duels.Pack.exe");
            }
            else
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.SelectedPath = WADS;
                dialog.Description = "WAD-Directory destination path";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    SaveFileDialog save = new SaveFileDialog();
                    save.Filter = "DotP 2013 Compressed|*.wad";
                    // Suggests the folder's own name as the output file name, e.g.
                    // "...\WADs\DATA_MYDECK" gives "DATA_MYDECK".
                    save.FileName = dialog.SelectedPath.Substring(dialog.SelectedPath.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1);
                    if (save.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // The form is disabled and the "Please Wait" panel shown, then
                            // DoEvents lets the panel paint before WaitForExit blocks the UI
                            // thread.
                            Enabled = false;
                            pnlWorking.Visible = true;
                            Application.DoEvents();
                            // No window and no shell: the tool runs hidden, and paths with spaces
                            // work because each argument is wrapped in quotes.
                            ProcessStartInfo info = new ProcessStartInfo(BINARY + "\\Gibbed.Duels.Pack.exe")
                            {
                                Arguments = "\"" + dialog.SelectedPath + "\" \"" + save.FileName + "\"",
                                CreateNoWindow = true,
                                UseShellExecute = false,
                            };
                            Process process = new Process();
                            process.StartInfo = info;
                            process.Start();
                            process.WaitForExit();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            Enabled = true;
                            pnlWorking.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unpacks one archive into a new folder under WADS named after the archive, then rebuilds
        /// the tree so the new contents appear.
        /// </summary>
        private void unpackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(BINARY + "\\Gibbed.Duels.Unpack.exe"))
            {
                MessageBox.Show("Missing File: Gibbed.Duels.Unpack.exe");
            }
            else
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "DotP 2013 Compressed|*.wad";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Enabled = false;
                        pnlWorking.Visible = true;
                        Application.DoEvents();
                        // Keeps the leading separator: "C:\games\DATA.wad" gives "\DATA.wad".
                        // Dropping the four characters ".wad" then gives "\DATA", the folder
                        // created under WADS.
                        string dirname = dialog.FileName.Substring(dialog.FileName.LastIndexOf(IO.Path.DirectorySeparatorChar));
                        dirname = dirname.Substring(0, dirname.Length - 4);
                        // CreateDirectory does nothing if the folder already exists, so unpacking
                        // the same archive again writes into the existing folder.
                        System.IO.Directory.CreateDirectory(WADS + "\\" + dirname);
                        ProcessStartInfo info = new ProcessStartInfo(BINARY + "\\Gibbed.Duels.Unpack.exe")
                        {
                            Arguments = "\"" + dialog.FileName + "\" \"" + WADS + "\\" + dirname + "\"",
                            CreateNoWindow = true,
                            UseShellExecute = false,
                        };
                        Process process = new Process();
                        process.StartInfo = info;
                        process.Start();
                        process.WaitForExit();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        Enabled = true;
                        pnlWorking.Visible = false;
                        // Runs in finally so the tree and card list are rebuilt even when the tool
                        // or a path step failed.
                        UpdateTree();
                    }
                }
            }
        }

        /// <summary>
        /// Unpacks every .wad file directly inside the chosen folder, one after another, each into
        /// its own folder under WADS; subfolders are not searched.
        /// </summary>
        private void unpackAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(BINARY + "\\Gibbed.Duels.Unpack.exe"))
            {
                MessageBox.Show("Missing File: Gibbed.Duels.Unpack.exe");
            }
            else
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.Description = "WAD destination path";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Enabled = false;
                        pnlWorking.Visible = true;
                        Application.DoEvents();
                        // Despite its name, this array holds file paths, not directories.
                        string[] dirs = System.IO.Directory.GetFiles(dialog.SelectedPath);
                        for (int z = 0; z < dirs.Length; z++)
                        {
                            // The extension test ignores case, so "DATA.WAD" and "data.wad" both
                            // qualify; the next two lines use the same name derivation as the
                            // single-file unpack.
                            if (dirs[z].ToLower().EndsWith(".wad"))
                            {
                                string dirname = dirs[z].Substring(dirs[z].LastIndexOf(IO.Path.DirectorySeparatorChar));
                                dirname = dirname.Substring(0, dirname.Length - 4);
                                System.IO.Directory.CreateDirectory(WADS + "\\" + dirname);
                                ProcessStartInfo info = new ProcessStartInfo(BINARY + "\\Gibbed.Duels.Unpack.exe")
                                {
                                    Arguments = "\"" + dirs[z] + "\" \"" + WADS + "\\" + dirname + "\"",
                                    CreateNoWindow = true,
                                    UseShellExecute = false,
                                };
                                Process process = new Process();
                                process.StartInfo = info;
                                process.Start();
                                process.WaitForExit();
                                // Lets the UI process queued messages between archives while the
                                // form stays disabled.
                                Application.DoEvents();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        Enabled = true;
                        pnlWorking.Visible = false;
                        UpdateTree();
                    }
                }
            }
        }

        /// <summary>
        /// Converts a bmp, png or jpg into a texture file: the converter is given only the source
        /// path and writes its output beside the source, which is then moved to the path the user
        /// picked.
        /// </summary>
        private void packToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(BINARY + "\\Gibbed.Duels.TdxConvert.exe"))
            {
                MessageBox.Show("Missing File: Gibbed.Duels.TdxConvert.exe");
            }
            else
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Bitmap Image|*.bmp|PNG Image|*.png|JPEG Image|*.jpg";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Bare file name, e.g. "C:\img\card.png" gives "card.png".
                    string fName = dialog.FileName.Substring(dialog.FileName.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1);
                    // Drops the three-letter extension but keeps the dot: "card.png" becomes
                    // "card.", so appending "tdx" later rebuilds "card.tdx".
                    fName = fName.Substring(0, fName.Length - 3);
                    SaveFileDialog save = new SaveFileDialog();
                    save.Filter = "Compressed DotP Image|*.tdx";
                    // The default save name leaves out the trailing dot, giving "card".
                    save.FileName = fName.Substring(0, fName.Length - 1);
                    if (save.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            Enabled = false;
                            pnlWorking.Visible = true;
                            Application.DoEvents();
                            // Only the source path is passed, so the output location is decided by
                            // the converter, not by this code.
                            ProcessStartInfo info = new ProcessStartInfo(BINARY + "\\Gibbed.Duels.TdxConvert.exe")
                            {
                                Arguments = "\"" + dialog.FileName + "\"",
                                CreateNoWindow = true,
                                UseShellExecute = false,
                            };
                            Process process = new Process();
                            process.StartInfo = info;
                            process.Start();
                            process.WaitForExit();
                            // Expects the converter's output at "<source folder>\card.tdx"; if it
                            // is absent the process is treated as failed, and the thrown message
                            // is shown by the catch below. File.Move throws if the chosen target
                            // already exists.
                            if (System.IO.File.Exists(dialog.FileName.Substring(0, dialog.FileName.LastIndexOf(IO.Path.DirectorySeparatorChar)) + "\\" + fName + "tdx"))
                                System.IO.File.Move(dialog.FileName.Substring(0, dialog.FileName.LastIndexOf(IO.Path.DirectorySeparatorChar)) + "\\" + fName + "tdx", save.FileName);
                            else throw new Exception("Converter Error");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            Enabled = true;
                            pnlWorking.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The reverse conversion: a texture file becomes an image written beside it, which is then
        /// moved to the user's chosen path.
        /// </summary>
        private void unpackToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(BINARY + "\\Gibbed.Duels.TdxConvert.exe"))
            {
                MessageBox.Show("Missing File: Gibbed.Duels.TdxConvert.exe");
            }
            else
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Compressed DotP Image|*.tdx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string fName = dialog.FileName.Substring(dialog.FileName.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1);
                    fName = fName.Substring(0, fName.Length - 3);
                    SaveFileDialog save = new SaveFileDialog();
                    // No filter is set, so the suggested name "card" has no extension, and the
                    // moved file keeps whatever name the user types.
                    save.FileName = fName.Substring(0, fName.Length - 1);
                    if (save.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            Enabled = false;
                            pnlWorking.Visible = true;
                            Application.DoEvents();
                            ProcessStartInfo info = new ProcessStartInfo(BINARY + "\\Gibbed.Duels.TdxConvert.exe")
                            {
                                Arguments = "\"" + dialog.FileName + "\"",
                                CreateNoWindow = true,
                                UseShellExecute = false,
                            };
                            Process process = new Process();
                            process.StartInfo = info;
                            process.Start();
                            process.WaitForExit();
                            // The output format is not known in advance, so png, then jpg, then
                            // bmp are probed in that order, and the first one found is moved.
                            if (System.IO.File.Exists(dialog.FileName.Substring(0, dialog.FileName.LastIndexOf(IO.Path.DirectorySeparatorChar)) + "\\" + fName + "png"))
                                System.IO.File.Move(dialog.FileName.Substring(0, dialog.FileName.LastIndexOf(IO.Path.DirectorySeparatorChar)) + "\\" + fName + "png", save.FileName);
                            else if (System.IO.File.Exists(dialog.FileName.Substring(0, dialog.FileName.LastIndexOf(IO.Path.DirectorySeparatorChar)) + "\\" + fName + "jpg"))
                                System.IO.File.Move(dialog.FileName.Substring(0, dialog.FileName.LastIndexOf(IO.Path.DirectorySeparatorChar)) + "\\" + fName + "jpg", save.FileName);
                            else if (System.IO.File.Exists(dialog.FileName.Substring(0, dialog.FileName.LastIndexOf(IO.Path.DirectorySeparatorChar)) + "\\" + fName + "bmp"))
                                System.IO.File.Move(dialog.FileName.Substring(0, dialog.FileName.LastIndexOf(IO.Path.DirectorySeparatorChar)) + "\\" + fName + "bmp", save.FileName);
                            else throw new Exception("Converter Error");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            Enabled = true;
                            pnlWorking.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the tree, the card list and the cards dictionary, then refills all three from
        /// WADS. Cards already placed in the deck or unlock lists stay there even if their names
        /// are no longer in the dictionary.
        /// </summary>
        public void UpdateTree()
        {
            tvRessources.Nodes.Clear();
            lbxCards.Items.Clear();
            cards.Clear();
            FileList(WADS, null);
            // lbxCards is sorted, so the names appear alphabetically whatever order the folder
            // scan produced.
            foreach (string card in cards.Keys) lbxCards.Items.Add(card);
        }

        /// <summary>
        /// Recursive walk: each subdirectory of sDir becomes a node holding its files as leaf
        /// nodes, then its own subfolders; top-level nodes go straight into the tree when root is
        /// null.
        /// </summary>
        public void FileList(string sDir, TreeNode root)
        {
            bool added = false;
            foreach (string d in System.IO.Directory.GetDirectories(sDir))
            {
                // Only folders whose path ends in "cards" (any case) feed the card dictionary; the
                // flag is recomputed for each directory, so it does not carry into deeper folders.
                added = d.ToLower().EndsWith("cards");
                TreeNode t = new TreeNode(d.Substring(d.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1));
                foreach (string f in System.IO.Directory.GetFiles(d))
                {
                    // Card names come from the file name: "GRIZZLY_BEARS_12345.XML" is cut at its
                    // last underscore to "GRIZZLY_BEARS", then shown as "GRIZZLY BEARS". The file
                    // name needs an underscore, and when two files give the same name, the first
                    // one found is kept.
                    if (added && f.ToLower().EndsWith(".xml")) { string name = f.Substring(f.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1); name = name.Substring(0, name.LastIndexOf('_')); name = name.Replace('_', ' ').Trim(); if (!cards.ContainsKey(name)) cards.Add(name, f); }
                    t.Nodes.Add(f.Substring(f.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1));
                }
                // Subfolder nodes are added after the file nodes, so files are listed before
                // folders within each node.
                FileList(d, t);
                // A node is attached only after its whole subtree is filled.
                if (root != null) root.Nodes.Add(t); else tvRessources.Nodes.Add(t);
                // Keeps the window responsive during a long scan, one folder at a time.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Rebuilds the file path from the selected node by joining node texts up to the top node,
        /// which names a folder directly under WADS.
        /// </summary>
        private void tvRessources_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            string file = "";
            // E.g. node "X.XML" under "CARDS" under "DATA" builds "CARDS\X.XML" here, and the next
            // step prefixes "WADS\DATA\".
            while (node.Parent != null)
            {
                file = node.Text + (file.Length == 0 ? "" : "\\") + file;
                node = node.Parent;
            }
            // For a top-level node the loop does not run, and the path is just WADS plus the
            // node's own text.
            file = WADS + "\\" + node.Text + (file.Length == 0 ? "" : "\\") + file;
            // Folder nodes fail the file test and leave the viewer unchanged; file bytes are
            // decoded with the system's default ANSI code page.
            if (System.IO.File.Exists(file))
                txbFile.Text = Encoding.Default.GetString(System.IO.File.ReadAllBytes(file));
        }

        /// <summary>
        /// Shared by the card, deck and unlock lists: double-clicking an entry shows the preview
        /// control near the mouse and passes it the entry's display name.
        /// </summary>
        private void lbxCards_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (((ListBox)sender).SelectedIndex > -1)
            {
                pvCardPreview.Visible = true;
                // X is the list's left edge plus the mouse X minus 5. Y is lifted when the preview
                // would pass the form's height: with a preview 317 high, a click at e.Y 300 and a
                // form 590 high, 617 > 590, so Y = list Y + 300 − 302.
                pvCardPreview.Location = new Point(((ListBox)sender).Location.X + e.X - 5, (e.Y + pvCardPreview.Size.Height > this.Height ? ((ListBox)sender).Location.Y + e.Y - (pvCardPreview.Size.Height - 15) : ((ListBox)sender).Location.Y + e.Y - 5));
                Application.DoEvents();
                // Called after the control is made visible and DoEvents has run, so the control is
                // already placed on screen when Preview runs.
                pvCardPreview.Preview(((ListBox)sender).Items[((ListBox)sender).SelectedIndex].ToString());
            }
        }

        /// <summary>
        /// Shared by all three card lists: shows the selected card's XML path and a text summary
        /// built from a single pass over the file.
        /// </summary>
        private void lbxCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            txbPath.Clear();
            txbCardText.Clear();
            if (((ListBox)sender).SelectedIndex > -1)
            {
                // Slots: 0 cost, 1 supertypes, 2 types, 3 subtypes, 4 power, 5 toughness, 6
                // rarity, 7–9 the localized texts that match the UI culture, in the order they
                // appear.
                string[] values = new string[10];
                txbPath.Text = cards[((ListBox)sender).Items[((ListBox)sender).SelectedIndex].ToString()];
                XmlTextReader r = new XmlTextReader(cards[((ListBox)sender).Items[((ListBox)sender).SelectedIndex].ToString()]);
                // With no resolver, the reader does not fetch external DTDs or entities referenced
                // by the card file.
                r.XmlResolver = null;
                while (r.Read())
                {
                    // Each match reads the element's first attribute whatever its name; type lists
                    // join repeated elements with ", ", e.g. two TYPE elements give "Artifact,
                    // Creature".
                    if (r.Name == "CASTING_COST") values[0] = r.GetAttribute(0);
                    else if (r.Name == "SUPERTYPE") values[1] = (values[1] != string.Empty && values[1] != null ? values[1] + ", " : "") + r.GetAttribute(0);
                    else if (r.Name == "TYPE") values[2] = (values[2] != string.Empty && values[2] != null ? values[2] + ", " : "") + r.GetAttribute(0);
                    else if (r.Name == "SUB_TYPE") values[3] = (values[3] != string.Empty && values[3] != null ? values[3] + ", " : "") + r.GetAttribute(0);
                    else if (r.Name == "POWER") values[4] = r.GetAttribute(0);
                    else if (r.Name == "TOUGHNESS") values[5] = r.GetAttribute(0);
                    else if (r.Name == "RARITY") values[6] = r.GetAttribute(0);
                    else if (r.Name == "LOCALISED_TEXT" && r.AttributeCount > 0 && r.GetAttribute(0) == System.Globalization.CultureInfo.CurrentUICulture.Name)
                    {
                        // Only LOCALISED_TEXT elements whose first attribute equals the current UI
                        // culture name, such as "en-US", are used.
                        bool flag = true;
                        // Moves from the element to its content node, whose Value holds the text.
                        r.Read();
                        for (int z = 7; z < values.Length; z++)
                        {
                            if (values[z] == null)
                            {
                                values[z] = r.Value;
                                flag = false;
                                break;
                            }
                        }
                        // The first three matching texts fill slots 7, 8 and 9; any further ones
                        // are appended to slot 9 after a blank line.
                        if (flag) values[9] += Environment.NewLine + Environment.NewLine + r.Value;
                    }
                }
                r.Close();
                // Layout: name (slot 7) and cost, type line and rarity, then slot 9 if present,
                // otherwise slot 8, then "power | toughness" when both exist, and last slot 8 if
                // slot 9 was used. With three texts, the third is therefore shown before the
                // second.
                txbCardText.Text = values[7] + "\t\t" + values[0] + Environment.NewLine + Environment.NewLine + values[2] + " " + values[3] + "\t\t" + values[6] + Environment.NewLine + Environment.NewLine + (values[9] == null ? values[8] : values[9]) + Environment.NewLine + Environment.NewLine + (values[4] == null || values[5] == null ? "" : values[4] + " | " + values[5] + Environment.NewLine + Environment.NewLine) + (values[9] == null ? "" : values[8]);
            }
        }

        /// <summary>
        /// Copies the selected card name into the deck list; the same name can be added any number
        /// of times, and each copy becomes its own CARD entry when the deck is written.
        /// </summary>
        private void btnIn_Click(object sender, EventArgs e)
        {
            // lbxDeck is sorted, so the new entry lands in alphabetical order, not at the end.
            if (lbxCards.SelectedIndex > -1) lbxDeck.Items.Add(lbxCards.Items[lbxCards.SelectedIndex]);
            lblCardCount.Text = lbxDeck.Items.Count.ToString();
        }

        /// <summary>
        /// Removes only the selected entry, one copy of a repeated card.
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            if (lbxDeck.SelectedIndex > -1) lbxDeck.Items.RemoveAt(lbxDeck.SelectedIndex);
            lblCardCount.Text = lbxDeck.Items.Count.ToString();
        }

        /// <summary>
        /// Empties the deck list after a Yes confirmation and resets its counter.
        /// </summary>
        private void btnClearDeck_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you realy want to clear all entrys?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                lbxDeck.Items.Clear();
                lblCardCount.Text = lbxDeck.Items.Count.ToString();
            }
        }

        /// <summary>
        /// Writes a complete package folder: headers, the full subfolder tree, deck, land-pool,
        /// unlock and AI files, plus copies of each card's XML and its resources taken from the
        /// unpacked source folders.
        /// </summary>
        private void createToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Package name, deck name and at least one color are required before any dialog opens
            // or any file is written.
            if (txbPackageName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Choose Valid Package Name");
            }
            else if (txbDeckName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Choose Valid Deck Name");
            }
            else if (!cbxBlack.Checked && !cbxBlue.Checked && !cbxGreen.Checked && !cbxRed.Checked && !cbxWhite.Checked)
            {
                MessageBox.Show("Choose at least one Deck Color");
            }
            else
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.SelectedPath = WADS;
                dialog.Description = "WAD-Directory creation path";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    IO.StreamWriter sw = null;
                    try
                    {
                        Enabled = false;
                        pnlWorking.Visible = true;
                        Application.DoEvents();
                        string dir = dialog.SelectedPath + "\\" + txbPackageName.Text.Trim();
                        // An existing package folder of the same name is deleted with all its
                        // contents before it is rebuilt.
                        if (System.IO.Directory.Exists(dir)) System.IO.Directory.Delete(dir, true);
                        System.IO.Directory.CreateDirectory(dir);
                        // The same header template, with [Deck_Name] replaced by the package name,
                        // is written at three levels of the tree.
                        CreateFile(dir + "\\@header.xml", WADEdit.Properties.Resources._header.Replace("[Deck_Name]", txbPackageName.Text.Trim()));
                        System.IO.Directory.CreateDirectory(dir + "\\DATA_DECKS");
                        CreateFile(dir + "\\DATA_DECKS\\HEADER.XML", WADEdit.Properties.Resources._header.Replace("[Deck_Name]", txbPackageName.Text.Trim()));
                        System.IO.Directory.CreateDirectory(dir + "\\DATA_DECKS\\" + txbPackageName.Text.Trim());
                        CreateFile(dir + "\\DATA_DECKS\\" + txbPackageName.Text.Trim() + "\\HEADER.XML", WADEdit.Properties.Resources._header.Replace("[Deck_Name]", txbPackageName.Text.Trim()));
                        System.IO.Directory.CreateDirectory(dir + "\\DATA_DECKS\\" + txbPackageName.Text.Trim() + "\\DATA_ALL_PLATFORMS");
                        // From here on, dir points at DATA_ALL_PLATFORMS, which every later path
                        // is built on.
                        dir = dir + "\\DATA_DECKS\\" + txbPackageName.Text.Trim() + "\\DATA_ALL_PLATFORMS";
                        System.IO.Directory.CreateDirectory(dir + "\\AI_PERSONALITIES");
                        System.IO.Directory.CreateDirectory(dir + "\\ART_ASSETS");
                        System.IO.Directory.CreateDirectory(dir + "\\ART_ASSETS\\ILLUSTRATIONS");
                        System.IO.Directory.CreateDirectory(dir + "\\ART_ASSETS\\MODELS");
                        System.IO.Directory.CreateDirectory(dir + "\\ART_ASSETS\\MODELS\\BADGES");
                        System.IO.Directory.CreateDirectory(dir + "\\ART_ASSETS\\TEXTURES");
                        System.IO.Directory.CreateDirectory(dir + "\\ART_ASSETS\\TEXTURES\\DECKS");
                        System.IO.Directory.CreateDirectory(dir + "\\ART_ASSETS\\TEXTURES\\PLANESWALKERS");
                        System.IO.Directory.CreateDirectory(dir + "\\CARDS");
                        System.IO.Directory.CreateDirectory(dir + "\\DECKS");
                        System.IO.Directory.CreateDirectory(dir + "\\FUNCTIONS");
                        System.IO.Directory.CreateDirectory(dir + "\\SOUNDS");
                        System.IO.Directory.CreateDirectory(dir + "\\SPECIALFX");
                        System.IO.Directory.CreateDirectory(dir + "\\SPECIALFX\\EMITTERS");
                        System.IO.Directory.CreateDirectory(dir + "\\SPECIALFX\\SPECIALFX");
                        System.IO.Directory.CreateDirectory(dir + "\\SPECS");
                        System.IO.Directory.CreateDirectory(dir + "\\TEXT_PERMANENT");
                        System.IO.Directory.CreateDirectory(dir + "\\UNLOCKS");
                        CreateFile(dir + "\\APPINFOFILE_DEFAULT.XML", WADEdit.Properties.Resources.APPINFOFILE_DEFAULT.Replace("[Deck_Name]", txbPackageName.Text.Trim()));
                        // Reset so CopyBasics copies basic lands into this new package even if an
                        // earlier creation had set the flag.
                        basicCopied = false;
                        // A running index shared by deck cards and unlocks, so unlock entries
                        // continue the numbering after the deck.
                        int order = 0;
                        IO.FileStream fs = IO.File.Create(dir + "\\DECKS\\DECK_" + txbDeckName.Text.ToUpper() + ".XML");
                        sw = new IO.StreamWriter(fs);
                        // The deck and personality names use the upper-cased deck name, and
                        // preview_card is lower-cased. A color attribute is written only when its
                        // box is checked, e.g. Black and Red give is_black="true" is_red="true".
                        sw.WriteLine("<DECK personality=\"D13_" + txbDeckName.Text.ToUpper() + "_DEFAULT.XML\" deck_box_image=\"" + txbDeckboxImage.Text + "\" deck_box_image_locked=\"locked\" always_available=\"true\" content_pack=\"0\" uid=\"" + ndUID.Value.ToString() + "\" preview_card=\"" + txbPreviewCard.Text.ToLower() + "\" " + (cbxBlack.Checked ? "is_black=\"true\" " : "") + (cbxBlue.Checked ? "is_blue=\"true\" " : "") + (cbxGreen.Checked ? "is_green=\"true\" " : "") + (cbxRed.Checked ? "is_red=\"true\" " : "") + (cbxWhite.Checked ? "is_white=\"true\" " : "") + ">");
                        sw.WriteLine("<DECKSTATISTICS Size=\"" + ndSize.Value.ToString() + "\" Speed=\"" + ndSpeed.Value.ToString() + "\" Flex=\"" + ndFlex.Value.ToString() + "\" Syn=\"" + ndSyn.Value.ToString() + "\" />");
                        // Entries follow the sorted list order, and each gets the next deckOrderId
                        // starting at 0.
                        foreach (string card in lbxDeck.Items)
                        {
                            // The card name is the XML file name, upper-cased, without ".XML",
                            // e.g. "grizzly_bears_12345.xml" gives "GRIZZLY_BEARS_12345".
                            sw.WriteLine("<CARD name=\"" + cards[card].Substring(cards[card].LastIndexOf(IO.Path.DirectorySeparatorChar) + 1).ToUpper().Replace(".XML", "") + "\" deckOrderId=\"" + order.ToString() + "\" />");
                            // Repeated copies of a card, and cards sharing a file name, are copied
                            // once along with their resources.
                            if (!System.IO.File.Exists(dir + "\\CARDS\\" + cards[card].Substring(cards[card].LastIndexOf(IO.Path.DirectorySeparatorChar) + 1)))
                            {
                                System.IO.File.Copy(cards[card], dir + "\\CARDS\\" + cards[card].Substring(cards[card].LastIndexOf(IO.Path.DirectorySeparatorChar) + 1), true);
                                CopyRessources(dir, cards[card]);
                            }
                            order++;
                        }
                        sw.Write("</DECK>");
                        sw.Flush();
                        fs.Flush();
                        sw.Close();
                        fs.Close();
                        // The land-pool deck file lists a fixed set of twenty basic land cards,
                        // ordered 0–19.
                        fs = IO.File.Create(dir + "\\DECKS\\DECK_" + txbDeckName.Text.ToUpper() + "_LAND_POOL.XML");
                        sw = new IO.StreamWriter(fs);
                        sw.WriteLine("<DECK personality=\"\" deck_box_image=\"locked\" deck_box_image_locked=\"locked\" content_pack=\"0\" never_available=\"true\" uid=\"17\">");
                        sw.WriteLine("<CARD name=\"FOREST_277779\" deckOrderId=\"0\" />");
                        sw.WriteLine("<CARD name=\"FOREST_277780\" deckOrderId=\"1\" />");
                        sw.WriteLine("<CARD name=\"FOREST_277781\" deckOrderId=\"2\" />");
                        sw.WriteLine("<CARD name=\"FOREST_277782\" deckOrderId=\"3\" />");
                        sw.WriteLine("<CARD name=\"ISLAND_277783\" deckOrderId=\"4\" />");
                        sw.WriteLine("<CARD name=\"ISLAND_277784\" deckOrderId=\"5\" />");
                        sw.WriteLine("<CARD name=\"ISLAND_277785\" deckOrderId=\"6\" />");
                        sw.WriteLine("<CARD name=\"ISLAND_277786\" deckOrderId=\"7\" />");
                        sw.WriteLine("<CARD name=\"MOUNTAIN_277787\" deckOrderId=\"8\" />");
                        sw.WriteLine("<CARD name=\"MOUNTAIN_277788\" deckOrderId=\"9\" />");
                        sw.WriteLine("<CARD name=\"MOUNTAIN_277789\" deckOrderId=\"10\" />");
                        sw.WriteLine("<CARD name=\"MOUNTAIN_277790\" deckOrderId=\"11\" />");
                        sw.WriteLine("<CARD name=\"SWAMP_277795\" deckOrderId=\"12\" />");
                        sw.WriteLine("<CARD name=\"SWAMP_277796\" deckOrderId=\"13\" />");
                        sw.WriteLine("<CARD name=\"SWAMP_277797\" deckOrderId=\"14\" />");
                        sw.WriteLine("<CARD name=\"SWAMP_277798\" deckOrderId=\"15\" />");
                        sw.WriteLine("<CARD name=\"PLAINS_277791\" deckOrderId=\"16\" />");
                        sw.WriteLine("<CARD name=\"PLAINS_277792\" deckOrderId=\"17\" />");
                        sw.WriteLine("<CARD name=\"PLAINS_277793\" deckOrderId=\"18\" />");
                        sw.WriteLine("<CARD name=\"PLAINS_277794\" deckOrderId=\"19\" />");
                        sw.Write("</DECK>");
                        sw.Flush();
                        fs.Flush();
                        sw.Close();
                        fs.Close();
                        // If no card copy got the basics in, they are fetched from the folder of
                        // the card named "ISLAND". A missing "ISLAND" key throws, and the catch
                        // shows the message.
                        if (!basicCopied) CopyBasics(dir, cards["ISLAND"]);
                        int unlock = 0;
                        fs = IO.File.Create(dir + "\\UNLOCKS\\D13_" + txbDeckName.Text.ToUpper() + "_UNLOCK.XML");
                        sw = new IO.StreamWriter(fs);
                        // The unlock uid is "90" followed by the deck UID as text, e.g. UID 1001
                        // gives "901001".
                        sw.WriteLine("<UNLOCKS uid=\"90" + ndUID.Value.ToString() + "\" deck_uid=\"" + ndUID.Value.ToString() + "\" content_pack=\"0\" game_mode=\"0\">");
                        // deckOrderId continues from the deck count: after 40 deck cards, the
                        // first unlock gets deckOrderId 40 and unlockOrderId 0.
                        foreach (string card in lbxUnlock.Items)
                        {
                            sw.WriteLine("<CARD name=\"" + cards[card].Substring(cards[card].LastIndexOf(IO.Path.DirectorySeparatorChar) + 1).ToUpper().Replace(".XML", "") + "\" deckOrderId=\"" + order.ToString() + "\" unlockOrderId=\"" + unlock + "\" quantity=\"1\" />");
                            if (!System.IO.File.Exists(dir + "\\CARDS\\" + cards[card].Substring(cards[card].LastIndexOf(IO.Path.DirectorySeparatorChar) + 1)))
                            {
                                System.IO.File.Copy(cards[card], dir + "\\CARDS\\" + cards[card].Substring(cards[card].LastIndexOf(IO.Path.DirectorySeparatorChar) + 1), true);
                                CopyRessources(dir, cards[card]);
                            }
                            unlock++;
                            order++;
                        }
                        sw.Write("</UNLOCKS>");
                        sw.Flush();
                        fs.Flush();
                        sw.Close();
                        fs.Close();
                        // The AI personality file is named to match the personality attribute
                        // written into the deck file.
                        fs = IO.File.Create(dir + "\\AI_PERSONALITIES\\D13_" + txbDeckName.Text.ToUpper() + "_DEFAULT.XML");
                        sw = new IO.StreamWriter(fs);
                        sw.WriteLine("<CONFIG>");
                        sw.WriteLine("<PLANESWALKER_NAME_TAG string=\"PLAYER_NAME_" + txbDeckName.Text.ToUpper() + "\" />");
                        sw.WriteLine("<LARGE_AVATAR_IMAGE string=\"134116\" />");
                        sw.WriteLine("<MEDIUM_AVATAR_IMAGE string=\"PW_" + txbDeckName.Text.ToLower() + "\" />");
                        sw.WriteLine("<SMALL_AVATAR_IMAGE string=\"PW_" + txbDeckName.Text.ToLower() + "\" />");
                        sw.WriteLine("<SMALL_AVATAR_IMAGE_LOCKED string=\"PW_" + txbDeckName.Text.ToLower() + "_locked\" />");
                        sw.WriteLine("<MUSIC string=\"ALARA_MIX\" />");
                        sw.Write("</CONFIG>");
                        sw.Flush();
                        fs.Flush();
                        sw.Close();
                        fs.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        // A deck, unlock or AI file that a failure left open is closed here.
                        if (sw != null) sw.Close();
                        Enabled = true;
                        pnlWorking.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Copies what a card may need into the package: every file from its source FUNCTIONS,
        /// SOUNDS and SPECIALFX folders, the locked deck texture, and each illustration its ARTID
        /// elements name. Files already in the package are kept.
        /// </summary>
        private void CopyRessources(string root, string file)
        {
            // Goes two folders up from the card file, e.g. "...\DATA_ALL_PLATFORMS\CARDS\X.XML"
            // gives "...\DATA_ALL_PLATFORMS", the source root that the resource folders sit under.
            string path = file.Substring(0, file.LastIndexOf(IO.Path.DirectorySeparatorChar));
            path = path.Substring(0, path.LastIndexOf(IO.Path.DirectorySeparatorChar));
            // Whole folders are copied, not only the files this card uses; the exists check makes
            // later cards from the same source cheap.
            if (System.IO.Directory.Exists(path + "\\FUNCTIONS"))
            {
                foreach (string res in System.IO.Directory.GetFiles(path + "\\FUNCTIONS"))
                {
                    if (!System.IO.File.Exists(root + "\\FUNCTIONS\\" + res.Substring(res.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1)))
                        System.IO.File.Copy(res, root + "\\FUNCTIONS\\" + res.Substring(res.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1), true);
                }
            }
            if (System.IO.Directory.Exists(path + "\\SOUNDS"))
            {
                foreach (string res in System.IO.Directory.GetFiles(path + "\\SOUNDS"))
                {
                    if (!System.IO.File.Exists(root + "\\SOUNDS\\" + res.Substring(res.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1)))
                        System.IO.File.Copy(res, root + "\\SOUNDS\\" + res.Substring(res.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1), true);
                }
            }
            if (System.IO.Directory.Exists(path + "\\SPECIALFX\\EMITTERS"))
            {
                foreach (string res in System.IO.Directory.GetFiles(path + "\\SPECIALFX\\EMITTERS"))
                {
                    if (!System.IO.File.Exists(root + "\\SPECIALFX\\EMITTERS\\" + res.Substring(res.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1)))
                        System.IO.File.Copy(res, root + "\\SPECIALFX\\EMITTERS\\" + res.Substring(res.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1), true);
                }
            }
            if (System.IO.Directory.Exists(path + "\\SPECIALFX\\SPECIALFX"))
            {
                foreach (string res in System.IO.Directory.GetFiles(path + "\\SPECIALFX\\SPECIALFX"))
                {
                    if (!System.IO.File.Exists(root + "\\SPECIALFX\\SPECIALFX\\" + res.Substring(res.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1)))
                        System.IO.File.Copy(res, root + "\\SPECIALFX\\SPECIALFX\\" + res.Substring(res.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1), true);
                }
            }
            // The LOCKED.TDX deck texture is copied whenever the source has it and the target does
            // not.
            if (System.IO.File.Exists(path + "\\ART_ASSETS\\TEXTURES\\DECKS\\LOCKED.TDX"))
                if (!System.IO.File.Exists(root + "\\ART_ASSETS\\TEXTURES\\DECKS\\LOCKED.TDX"))
                    System.IO.File.Copy(path + "\\ART_ASSETS\\TEXTURES\\DECKS\\LOCKED.TDX", root + "\\ART_ASSETS\\TEXTURES\\DECKS\\LOCKED.TDX", true);
            // A second pass over the card's XML reads illustration ids; the resolver is disabled
            // as in the preview.
            XmlTextReader r = new XmlTextReader(file);
            r.XmlResolver = null;
            while (r.Read())
            {
                // The element name is compared case-insensitively, and its first attribute is
                // taken as the illustration file name without ".TDX".
                if (r.Name.ToUpper() == "ARTID" && r.AttributeCount > 0)
                {
                    string name = r.GetAttribute(0);
                    if (System.IO.File.Exists(path + "\\ART_ASSETS\\ILLUSTRATIONS\\" + name + ".TDX"))
                    {
                        if (!System.IO.File.Exists(root + "\\ART_ASSETS\\ILLUSTRATIONS\\" + name + ".TDX"))
                            System.IO.File.Copy(path + "\\ART_ASSETS\\ILLUSTRATIONS\\" + name + ".TDX", root + "\\ART_ASSETS\\ILLUSTRATIONS\\" + name + ".TDX", true);
                    }
                }
            }
            r.Close();
            // Each card copy also tries to bring in the basic lands from the same source folder;
            // after the first success the basicCopied flag turns this into an immediate return.
            CopyBasics(root, file);
        }

        /// <summary>
        /// Copies every forest, island, mountain, swamp and plains card file from the source CARDS
        /// folder next to the given file, with each one's resources, and sets basicCopied once at
        /// least 15 such files exist there.
        /// </summary>
        protected void CopyBasics(string root, string file)
        {
            // Guard that ends the mutual recursion with CopyRessources after a successful run.
            if (basicCopied) return;
            // Same two-levels-up step as CopyRessources, so the basics come from the same source
            // as the given card.
            string path = file.Substring(0, file.LastIndexOf(IO.Path.DirectorySeparatorChar));
            path = path.Substring(0, path.LastIndexOf(IO.Path.DirectorySeparatorChar));
            int counter = 0;
            // Each newly copied land runs CopyRessources, which calls back here. The land file is
            // copied before that call, so the nested pass finds it present and moves on to the
            // next one, and the recursion ends once all are in place.
            foreach (string res in System.IO.Directory.GetFiles(IO.Path.Combine(path, "CARDS")))
            {
                string content = res.Substring(res.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1).ToLower();
                // The prefix test runs on the lower-cased file name, so "FOREST_277779.XML"
                // matches "forest_".
                if (content.StartsWith("forest_") || content.StartsWith("island_") || content.StartsWith("mountain_") || content.StartsWith("swamp_") || content.StartsWith("plains_"))
                {
                    if (!System.IO.File.Exists(root + "\\CARDS\\" + res.Substring(res.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1)))
                    {
                        System.IO.File.Copy(res, root + "\\CARDS\\" + res.Substring(res.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1), true);
                        CopyRessources(root, res);
                    }
                    // Counts matching files whether they were just copied or already there.
                    counter++;
                }
            }
            // A source with fewer than 15 basics leaves the flag false, so the next card copy
            // tries again from its own source folder.
            if (counter >= 15) basicCopied = true;
        }

        /// <summary>
        /// Gathers every deck-editor and statistics field into a DeckProject and hands it with the
        /// chosen path to UDE.SaveableObject&lt;DeckProject&gt;.SaveToFile.
        /// </summary>
        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "WADEsit Project File|*.wdc";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Color order is Black, Blue, Green, Red, White; loading reads the array back
                    // by the same indexes.
                    DeckProject p = new DeckProject()
                    {
                        Colors = new bool[] { cbxBlack.Checked, cbxBlue.Checked, cbxGreen.Checked, cbxRed.Checked, cbxWhite.Checked },
                        Deck = new List<object>(),
                        DeckImage = txbDeckboxImage.Text,
                        DeckName = txbDeckName.Text,
                        PackName = txbPackageName.Text,
                        Preview = txbPreviewCard.Text
                    };
                    foreach (object cs in lbxDeck.Items) p.Deck.Add(cs);
                    p.Ressources = new List<object>();
                    foreach (object cs in lbxIllustrations.Items) p.Ressources.Add(cs);
                    // Order is Size, Speed, Flex, Syn. The spinners allow 1–10 and the UID
                    // 1001–9999, so Int16 holds every value.
                    p.Statistics = new int[] { Convert.ToInt16(ndSize.Value), Convert.ToInt16(ndSpeed.Value), Convert.ToInt16(ndFlex.Value), Convert.ToInt16(ndSyn.Value) };
                    p.Textures = new List<object>();
                    foreach (object cs in lbxTextures.Items) p.Textures.Add(cs);
                    p.UID = Convert.ToInt16(ndUID.Value);
                    p.Unlock = new List<object>();
                    foreach (object cs in lbxUnlock.Items) p.Unlock.Add(cs);
                    // Any failure while saving is reported in a message box and leaves the form as
                    // it was.
                    UDE.SaveableObject<DeckProject>.SaveToFile(p, dialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Reads a DeckProject from the chosen file and writes its fields back into the controls in
        /// the same order they were saved.
        /// </summary>
        private void loadProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "WADEsit Project File|*.wdc";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Fields are applied one by one, so an exception partway, such as a UID
                    // outside 1001–9999, leaves earlier fields already changed.
                    DeckProject p = UDE.SaveableObject<DeckProject>.LoadFromFile(dialog.FileName);
                    // Needs at least five colors and four statistics; shorter arrays throw and are
                    // reported by the catch.
                    cbxBlack.Checked = p.Colors[0];
                    cbxBlue.Checked = p.Colors[1];
                    cbxGreen.Checked = p.Colors[2];
                    cbxRed.Checked = p.Colors[3];
                    cbxWhite.Checked = p.Colors[4];
                    lbxDeck.Items.Clear();
                    foreach (object cs in p.Deck) lbxDeck.Items.Add(cs);
                    txbDeckboxImage.Text = p.DeckImage;
                    txbDeckName.Text = p.DeckName;
                    txbPackageName.Text = p.PackName;
                    txbPreviewCard.Text = p.Preview;
                    lbxIllustrations.Items.Clear();
                    foreach (object cs in p.Ressources) lbxIllustrations.Items.Add(cs);
                    ndSize.Value = p.Statistics[0];
                    ndSpeed.Value = p.Statistics[1];
                    ndFlex.Value = p.Statistics[2];
                    ndSyn.Value = p.Statistics[3];
                    lbxTextures.Items.Clear();
                    foreach (object cs in p.Textures) lbxTextures.Items.Add(cs);
                    // Setting Value outside the spinner's 1001–9999 range throws
                    // ArgumentOutOfRangeException.
                    ndUID.Value = p.UID;
                    lbxUnlock.Items.Clear();
                    foreach (object cs in p.Unlock) lbxUnlock.Items.Add(cs);
                    // Card names loaded here are not checked against the current cards dictionary;
                    // names that no longer exist fail later at lookups such as deck creation.
                    lblCardCount.Text = lbxDeck.Items.Count.ToString();
                    lblUnlockCount.Text = lbxUnlock.Items.Count.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Adds the selected card name to the unlock list, repeats allowed, and updates the unlock
        /// counter.
        /// </summary>
        private void btnUnlockIn_Click(object sender, EventArgs e)
        {
            if (lbxCards.SelectedIndex > -1) lbxUnlock.Items.Add(lbxCards.Items[lbxCards.SelectedIndex]);
            lblUnlockCount.Text = lbxUnlock.Items.Count.ToString();
        }

        /// <summary>
        /// Removes the selected unlock entry, if any, and refreshes the counter.
        /// </summary>
        private void btnUnlockOut_Click(object sender, EventArgs e)
        {
            if (lbxUnlock.SelectedIndex > -1) lbxUnlock.Items.RemoveAt(lbxUnlock.SelectedIndex);
            lblUnlockCount.Text = lbxUnlock.Items.Count.ToString();
        }

        /// <summary>
        /// Empties the unlock list after a Yes confirmation and resets its counter.
        /// </summary>
        private void btnClearUnlocks_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you realy want to clear all entrys?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                lbxUnlock.Items.Clear();
                lblUnlockCount.Text = lbxUnlock.Items.Count.ToString();
            }
        }
    }
}
