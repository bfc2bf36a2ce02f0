/*
 * Checks the main window's start-up state, the opening of good, bad and chip-named files, the link
 * between tree nodes and highlighted bytes, search and the About dialog. Files are built with
 * ConfigFile, opened through the private OpenConfigFile via Call, and inspected through private
 * controls fetched with Get. Modal dialogs are answered by AnswerModal, whose returned texts the
 * assertions search. Tests that store chip or folder settings through InfoSaveManager remove them,
 * since a new Main reads them at start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelnezaControlLibrary;
using Xunit;
using static LantaTo.Tests.TestSupport;

namespace LantaTo.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Six address bytes, placed at offset 0x003C, where the default chip's layout has a BD
        /// Address section.
        /// </summary>
        private static readonly byte[] ADDRESS = { 0x87, 0x99, 0x23, 0x4C, 0xE0, 0x00 };

        private static Main OpenMainWithFile(string name)
        {
            Main main = NewMainWindow();
            // OpenConfigFile returns true for a file it parsed.
            string path = WriteTempFile(name, ConfigFile(0x000C, new byte[] { 0x02, 0x80, 0x92, 0x04 }, 0x003C, ADDRESS));
            Assert.Equal(true, Call(main, "OpenConfigFile", path));
            return main;
        }

        [Fact]
        public void Start_ListsChipTypesAndChecksDefaultChip()
        {
            using (Main main = NewMainWindow())
            {
                Assert.Equal("Bt Config File Analysis", main.Text);
                ToolStripMenuItem chipType = Get<ToolStripMenuItem>(main, "tsmiSettingChipType");
                Dictionary<string, ToolStripMenuItem> groups = chipType.DropDownItems.Cast<ToolStripMenuItem>().ToDictionary(item => item.Text);
                // Group names are compared after sorting, so menu order does not matter.
                Assert.Equal(new[] { "8703B", "8723A", "8723B", "8723D", "8761A", "8821A", "8822B" }, groups.Keys.OrderBy(key => key));
                ToolStripMenuItem[] cuts = groups["8761A"].DropDownItems.Cast<ToolStripMenuItem>().ToArray();
                Assert.Equal(new[] { "a-cut", "b-cut", "c-cut", "d-cut" }, cuts.Select(item => item.Text));
                // Without a saved setting, 8761A d-cut is checked and the status bar names the
                // internal chip id.
                Assert.True(groups["8761A"].Checked);
                Assert.True(cuts[3].Checked);
                Assert.False(cuts[2].Checked);
                Assert.Equal("Chip Id: internal chip id(8761a_d_cut)", Get<ToolStripStatusLabel>(main, "tsslChipId").Text);
            }
        }

        [Fact]
        public void Start_RestoresSavedChipType()
        {
            // Any saved special folder is cleared first, so the stored chip setting alone decides
            // the chip the new window shows.
            Utils.InfoSaveManager.deleteSpecialFolder();
            Utils.InfoSaveManager.saveChipSetting("8761", 0, 3);
            using (Main main = new Main())
            {
                Assert.Equal("Chip Id: rtl8761a_d_cut", Get<ToolStripStatusLabel>(main, "tsslChipId").Text);
            }
            // The setting is removed so later windows start from the default chip.
            Utils.InfoSaveManager.deleteChipSetting();
        }

        [Fact]
        public void Open_ShowsEntriesSectionsBytesAndPath()
        {
            using (Main main = OpenMainWithFile("open.bin"))
            {
                TreeView tree = Get<TreeView>(main, "trvConfigFile");
                Assert.EndsWith("open.bin)", main.Text);
                Assert.NotNull(FindNode(tree.Nodes, "Data entry[0], Offset: 0x000C, Length: 4"));
                Assert.NotNull(FindNode(tree.Nodes, "Baudrate"));
                TreeNode entry = FindNode(tree.Nodes, "Data entry[1], Offset: 0x003C, Length: 6");
                // An entry node lists its offset, then its length, then its sections.
                Assert.Equal(new[] { "Offset: 0x003C", "Length: 6", "BD Address" }, entry.Nodes.Cast<TreeNode>().Select(node => node.Text));
                RichTextBox radix = Get<RichTextBox>(Get<BinaryRadixCharacterComboPane>(main, "brccpConfigFileDisplayPanel"), "rtbRadix");
                // Signature 55 AB 23 87, payload length 0x0010 little endian, then entry 0 as 0C
                // 00 04 and its 4 bytes, then entry 1 as 3C 00 06 and the address; 7 + 9 gives the
                // 16 payload bytes.
                Assert.StartsWith("55 AB 23 87 10 00 0C 00 04 02 80 92 04 3C 00 06 87 99", radix.Text);
                // The file is read through a stream, from its position to its end.
                MemoryStream stream = new MemoryStream(new byte[] { 1, 2, 3 });
                stream.Position = 1;
                Assert.Equal(new byte[] { 2, 3 }, new Utils.Stream2Byte().StreamToBytes(stream));
            }
        }

        [Fact]
        public void Open_BadFileShowsErrorCodeAndHint()
        {
            using (Main main = NewMainWindow())
            {
                byte[] data = ConfigFile(0x000C, new byte[] { 1, 2, 3, 4 });
                // Dropping the last byte leaves the payload shorter than its length field says,
                // which gives error code 2050 and leaves the tree empty.
                string path = WriteTempFile("bad.bin", data.Take(data.Length - 1).ToArray());
                List<string> texts = AnswerModal(form => !(form is Main), null, () => Call(main, "OpenConfigFile", path));
                Assert.Contains(texts, text => text.Contains("error code：2050") && text.Contains("payload length"));
                Assert.Equal(0, Get<TreeView>(main, "trvConfigFile").Nodes.Count);

                // After a good file, the bad one leaves the good file open: title, tree and struct.
                Call(main, "OpenConfigFile", WriteTempFile("good.bin", ConfigFile(0x003C, ADDRESS)));
                AnswerModal(form => !(form is Main), null, () => Call(main, "OpenConfigFile", path));
                Assert.EndsWith("good.bin)", main.Text);
                // The root node's Tag is still mBaseConfigFileStruct, so the failed open replaced
                // nothing.
                Assert.Same(Get<TreeView>(main, "trvConfigFile").Nodes[0].Tag, Get<object>(main, "mBaseConfigFileStruct"));
            }
        }

        [Fact]
        public void Open_FileNamedAfterChipAsksToSwitch()
        {
            using (Main main = NewMainWindow())
            {
                string path = WriteTempFile("config_8761A.bin", ConfigFile(0x003C, ADDRESS));
                // The file name carries a chip name, so a SmartChipTypeSettingDialog asks about
                // 8761A; after Cancel the file is still opened.
                List<string> texts = AnswerModal(form => form is SmartChipTypeSettingDialog, null, () => Call(main, "OpenConfigFile", path), DialogResult.Cancel);
                Assert.Contains(texts, text => text.Contains("8761A"));
                Assert.NotNull(FindNode(Get<TreeView>(main, "trvConfigFile").Nodes, "BD Address"));
            }
        }

        [Fact]
        public void Select_NodeHighlightsBytesAndPaneSelectionHighlightsNodes()
        {
            using (Main main = OpenMainWithFile("select.bin"))
            {
                TreeView tree = Get<TreeView>(main, "trvConfigFile");
                TreeNode address = FindNode(tree.Nodes, "BD Address");
                tree.SelectedNode = address;
                Application.DoEvents();

                SplitContainer detail = Get<SplitContainer>(main, "spcDisplayContainer");
                // The node's detail panel becomes the first control of the upper split panel.
                Assert.Same(((Utils.BaseBTConfigObject)address.Tag).getDetailPanel(), detail.Panel1.Controls[0]);
                // The address bytes start at byte 16 of the file: 3 characters a byte in hex.
                RichTextBox radix = Get<RichTextBox>(Get<BinaryRadixCharacterComboPane>(main, "brccpConfigFileDisplayPanel"), "rtbRadix");
                // Hex characters 48 and 49 are byte 16's digits (16 × 3 = 48) and are red;
                // characters 45 and 46 are byte 15, the entry's length byte, and are not.
                radix.Select(48, 2);
                Assert.Equal(Color.Red, radix.SelectionColor);
                radix.Select(45, 2);
                Assert.NotEqual(Color.Red, radix.SelectionColor);

                // A pane selection of byte 16, bits 128 to 135, shades the address node and its
                // entry node but not Baudrate.
                Call(main, "mCallback", new List<BinaryRadixCharacterComboPane.BitSelection> { new BinaryRadixCharacterComboPane.BitSelection(16 * 8, 8) });
                Assert.Equal(Color.LightGray, address.BackColor);
                Assert.Equal(Color.LightGray, address.Parent.BackColor);
                Assert.NotEqual(Color.LightGray, FindNode(tree.Nodes, "Baudrate").BackColor);

                // Bits 1 to 4 of byte 9 touch both of its hex digits.
                Call(main, "OpenConfigFile", WriteTempFile("nibble.bin", ConfigFile(0x0030, new byte[] { 0x40, 0x50 })));
                // Here entry data starts at byte 9, after the 6-byte header and 3 entry header
                // bytes, and this variable covers bits of that byte.
                tree.SelectedNode = FindNode(tree.Nodes, "Variable: BT_WAKE_HOST pin control");
                Application.DoEvents();
                // Characters 27 and 28 are byte 9's two hex digits (9 × 3 = 27), and both are red.
                radix.Select(27, 1);
                Assert.Equal(Color.Red, radix.SelectionColor);
                radix.Select(28, 1);
                Assert.Equal(Color.Red, radix.SelectionColor);
            }
        }

        [Fact]
        public void Search_ListsMatchesAndSelectsTheChosenNode()
        {
            using (Main main = OpenMainWithFile("search.bin"))
            {
                ToolStripComboBox search = Get<ToolStripComboBox>(main, "tscbSearch");
                search.Text = "bd add";
                // "bd add" matches regardless of case and lists both the section node and the
                // variable node.
                Assert.Equal(new object[] { "BD Address", "Variable: BD Address" }, search.Items.Cast<object>());
                search.SelectedIndex = 0;
                // Choosing a listed item selects the node with that text.
                Assert.Equal("BD Address", Get<TreeView>(main, "trvConfigFile").SelectedNode.Text);
            }
        }

        [Fact]
        public void About_ShowsNameAndVersion()
        {
            using (Main main = NewMainWindow())
            {
                // The About dialog's texts include the program's name and a line that starts with
                // Version.
                List<string> texts = AnswerModal(form => form is AboutDialog, null, () => Get<ToolStripMenuItem>(main, "tsmiAbout").PerformClick());
                Assert.Contains("Bt Config File Analysis", texts);
                Assert.Contains(texts, text => text.StartsWith("Version "));
            }
        }
    }
}
