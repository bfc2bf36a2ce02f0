/*
 * These tests drive the main window through reflection. They open a written config file, select
 * tree nodes and push edits through the property grid. They then check the raw file bytes that
 * result. Modal dialogs are answered by AnswerModal's timer while the click or call that opens
 * them runs. ClickButton posts its click, which lets a second modal opened by that click be
 * answered as well. The tests cover special-entry variables, adding entries, the part editors'
 * round trips, an editor refusing input, the grid panel with missing arguments and the
 * advertising-data parser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using Xunit;
using static LantaTo.Tests.TestSupport;

namespace LantaTo.Tests
{
    public class SpecialSectionTests
    {
        /// <summary>
        /// The window starts with no saved chip or folder, and then its private OpenConfigFile
        /// loads the temp file.
        /// </summary>
        private static Main OpenMainWithFile(string name, params object[] entries)
        {
            Main main = NewMainWindow();
            Call(main, "OpenConfigFile", WriteTempFile(name, ConfigFile(entries)));
            return main;
        }

        /// <summary>
        /// Messages are pumped after the selection so that the tree's selection handler runs before
        /// the node's Tag is read.
        /// </summary>
        private static SpecialEfuseSection SelectSection(Main main, string text)
        {
            TreeView tree = Get<TreeView>(main, "trvConfigFile");
            tree.SelectedNode = FindNode(tree.Nodes, text);
            Application.DoEvents();
            return (SpecialEfuseSection)tree.SelectedNode.Tag;
        }

        /// <summary>
        /// What the grid does on an edit: the text goes through the row's converter into its
        /// descriptor, then PropertyValueChanged is raised.
        /// </summary>
        private static void EditInGrid(Main main, string section, string label, string text)
        {
            SpecialEfuseUI ui = SelectSection(main, section).mSpecialEfuseUI;
            PropertyGrid grid = Get<PropertyGrid>(ui, "propertyGrid1");
            GridItem item = ui.findMatchGridItem(grid, label);
            object old = item.Value;
            // The old value is read before SetValue, so the event arguments carry the value from
            // before the edit.
            item.PropertyDescriptor.SetValue(grid.SelectedObject, item.PropertyDescriptor.Converter.ConvertFromString(text));
            // OnPropertyValueChanged is not public, so reflection is used to raise the same event
            // the grid raises after a user edit.
            typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new PropertyValueChangedEventArgs(item, old) });
        }

        private static Dictionary<string, object> Values(SpecialEfuseSection section)
        {
            // Hidden variables are left out. Two visible variables with the same name would make
            // ToDictionary throw.
            return section.getSpecialVarList().Where(var => var.IsVisible).ToDictionary(var => var.DefVarName, var => var.Value);
        }

        [Fact]
        public void SpecialEntry_ShowsVariablesAndGridEditsWriteTheirBits()
        {
            // In the file, the entry data bytes sit at indexes 9–10, 14–15 and 19, after the
            // 6-byte file header and a 3-byte header for each entry.
            using (Main main = OpenMainWithFile("special.bin", 0x0030, new byte[] { 0x40, 0x50 }, 0x00AA, new byte[] { 0x80, 0x1F }, 0x00DF, new byte[] { 0x01 }))
            {
                TreeView tree = Get<TreeView>(main, "trvConfigFile");
                Assert.NotNull(FindNode(tree.Nodes, "Variable: BT_WAKE_HOST pin control"));
                Assert.Equal("High active (default low)", Values(SelectSection(main, "General Control"))["BT_WAKE_HOST pin control"]);
                // The little-endian bytes 80 1F give 0x1F80.
                Assert.Equal(0x1F80, Values(SelectSection(main, "Supervision timeout"))["Supervision timeout"]);
                Dictionary<string, object> fwLog = Values(SelectSection(main, "Fw log & Force 2Mbps"));
                Assert.Equal("1: Enable fw log", fwLog["Fw Log"]);
                Assert.Equal("0: Disable force 2Mbps(Support 3Mbps)", fwLog["Force 2Mbps"]);

                // Bits 1 to 4 of 0x5040 take the item value 9.
                EditInGrid(main, "General Control", "BT_WAKE_HOST pin control", "Low active (default high)");
                EditInGrid(main, "Supervision timeout", "Supervision timeout", "200");
                EditInGrid(main, "Fw log & Force 2Mbps", "Force 2Mbps", "1: Enable force 2Mbps");
                byte[] file = Get<byte[]>(main, "mCurrentConfigFileData");
                // 9 shifted left by one is 0x12. Combined with 0x40 this gives 0x52, while the
                // high byte 0x50 stays the same.
                Assert.Equal(new byte[] { 0x52, 0x50 }, file.Skip(9).Take(2));
                Assert.Equal(new byte[] { 200, 0 }, file.Skip(14).Take(2));
                // The byte goes from 0x01 to 0x03: the force bit is bit 1, and fw log stays on in
                // bit 0.
                Assert.Equal(0x03, file[19]);
                Assert.True(Get<bool>(main, "isDataUpdate"));
            }
        }

        [Fact]
        public void SpecialEntry_8822bPcmCodecReadsAndWritesItsFieldsIn0x00fb()
        {
            // A saved chip of 8822, 1, 2 selects rtl8822b_c_cut. NewMainWindow would delete that
            // setting, so the window is built directly here.
            Utils.InfoSaveManager.deleteSpecialFolder();
            Utils.InfoSaveManager.saveChipSetting("8822", 1, 2);
            using (Main main = new Main())
            {
                main.Show();
                // The entry's 8 bytes cover 0x00F4 to 0x00FB, so its last byte, 0x10, lies at
                // 0x00FB.
                Call(main, "OpenConfigFile", WriteTempFile("pcm.bin", ConfigFile(0x00F4, new byte[] { 0x00, 0x01, 0xA0, 0x00, 0x00, 0x08, 0x80, 0x10 })));
                Dictionary<string, object> pcm = Values(SelectSection(main, "PCM External CODEC"));
                Assert.Equal("2: second bclk edge after fs", pcm["Slot position after fs"]);
                Assert.Equal("1: Enable", pcm["I2s mode"]);
                EditInGrid(main, "PCM External CODEC", "16K fs", "1: 8K fs");
                // Choosing 8K fs sets bit 7 of that last byte, which turns 0x10 into 0x90.
                Assert.Equal(0x90, Get<byte[]>(main, "mCurrentConfigFileData").Last());
            }
            // The saved chip is removed so that it does not carry over into later tests.
            Utils.InfoSaveManager.deleteChipSetting();
        }

        [Fact]
        public void Add_NormalEntryIsAppended()
        {
            // The file is 10 bytes long, so a new entry begins at index 10.
            using (Main main = OpenMainWithFile("add.bin", 0x00DF, new byte[] { 0x01 }))
            {
                // The match accepts any modal form. Only the add dialog is filled in, and every
                // form gets the OK click.
                AnswerModal(form => true, form =>
                {
                    if (form is AddDataEntryDialog)
                    {
                        Get<TextBox>(form, "tbOffset").Text = "003C";
                        Get<RichTextBox>(form, "rtbData").Text = "11 22 33";
                    }
                    ClickButton(form, "OK");
                }, Get<ToolStripButton>(main, "tsbAdd").PerformClick);
                // Entries are numbered from 0, so the appended entry is [1].
                Assert.NotNull(FindNode(Get<TreeView>(main, "trvConfigFile").Nodes, "Data entry[1], Offset: 0x003C, Length: 3"));
                // The offset is stored low byte first, then the length 3, then the typed bytes.
                Assert.Equal(new byte[] { 0x3C, 0x00, 3, 0x11, 0x22, 0x33 }, Get<byte[]>(main, "mCurrentConfigFileData").Skip(10));
            }
        }

        [Fact]
        public void Add_SpecialEntryHoldsDefaultBytesAtItsOffsetAndIsSelected()
        {
            using (Main main = OpenMainWithFile("addspecial.bin", 0x00DF, new byte[] { 0x01 }))
            {
                string listed = null;
                AnswerModal(form => true, form =>
                {
                    if (form is AddDataEntryDialogWithModeSelect)
                    {
                        Get<RadioButton>(form, "rbSpecial").Checked = true;
                        ComboBox sections = Get<ComboBox>(form, "cbSpecialSection");
                        // Sections are matched by their display name, and the combo's item text is
                        // read back for the check below.
                        sections.SelectedItem = sections.Items.Cast<SpecialEfuseSection>().First(section => section.getListDisplayString() == "BD Address");
                        listed = sections.GetItemText(sections.SelectedItem);
                    }
                    ClickButton(form, "OK");
                }, Get<ToolStripButton>(main, "tsbAdd").PerformClick);
                // The added entry's 6 bytes at 0x003C are the section's default bytes.
                Assert.Equal(new byte[] { 0x3C, 0x00, 6, 0x87, 0x99, 0x23, 0x4C, 0xE0, 0x00 }, Get<byte[]>(main, "mCurrentConfigFileData").Skip(10));
                Assert.Equal("BD Address", Get<TreeView>(main, "trvConfigFile").SelectedNode.Text);
                // The combo lists each section as its offset in hex followed by its name.
                Assert.Equal("0x003C BD Address", listed);
            }
        }

        private static object EditWithDialog(Type dialog, object value, Action<Form> action)
        {
            object result = null;
            // EditValue is given no context or provider. It runs inside AnswerModal so that the
            // dialog it opens receives the action.
            AnswerModal(form => true, action, () => result = new PropertyEditor(dialog).EditValue(null, null, value));
            return result;
        }

        [Fact]
        public void Editors_ValuesRoundTripThroughTheirPartClasses()
        {
            // The dialog is closed with OK and nothing changed, so the address and the diff byte
            // come back as they went in.
            BDAddress address = (BDAddress)EditWithDialog(typeof(SpecialEfuseSectionDialog_Address), new BDAddress(new byte[] { 1, 2, 3, 4 }, 2), form => ClickButton(form, "OK"));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, address.Address);
            Assert.Equal(2, address.DiffByte);

            SpecialEfuseManager.initial();
            // The TV power sections are loaded from the special list for this chip.
            SpecialEfuseManager.getInstance().initialSpecialEfuseListByChipInfo("rtl8761a_d_cut");
            foreach (object[] pair in new[] {
                new object[] { "TV Power On(Static Part)", typeof(SpecialEfuseSectionDialog_TVPowerOnStaticPart) },
                new object[] { "TV Power On(Dynamic Part)", typeof(SpecialEfuseSectionDialog_TVPowerOnDynamicPart) },
                new object[] { "TV Power On(Signal Part)", typeof(SpecialEfuseSectionDialog_TVPowerOnSignalPart) } })
            {
                SpecialEfuseSection section = SpecialEfuseManager.getInstance().getSpecialEfuseList().First(item => item.getListDisplayString() == (string)pair[0]);
                // The default data fills the first variable's part object before that object is
                // edited.
                section.initialSubVariableWithDefaultData();
                object part = section.getSpecialVarList()[0].Value;
                object edited = EditWithDialog((Type)pair[1], part, form => ClickButton(form, "OK"));
                // The editor returns a new part, and that part's bytes still equal the section
                // defaults.
                Assert.NotSame(part, edited);
                Assert.Equal(section.DefaultByteValue, (byte[])edited.GetType().GetProperty("DataArray").GetValue(edited));
            }

            // A start offset of 11 stores the mask from its second byte on.
            TVPowerOnDynamicPart dynamic = new TVPowerOnDynamicPart(0x28, 0x08, 0x30, 10, false, 11, new byte[] { 0xAB, 0x02 });
            // The stored 58 15 equal the mask 0x02AB shifted left by three bits (11 mod 8), low
            // byte first.
            Assert.Equal(new byte[] { 0x28, 0x08, 0x30, 0x0A, 0x0B, 0x58, 0x15 }, dynamic.DataArray);
            Assert.Equal(new byte[] { 0xAB, 0x02 }, TVPowerOnDynamicPart.initialWithDataArray(dynamic.DataArray).TvAddrMask);
        }

        [Fact]
        public void Editors_RefuseBadInputAndStayOpen()
        {
            Form editor = null;
            List<string> message = null;
            bool stayedOpen = false;
            // The value passed in is null, and the first modal form to appear is the editor.
            object kept = EditWithDialog(typeof(SpecialEfuseSectionDialog_TVPowerOnStaticPart), null, form =>
            {
                if (editor == null)
                {
                    editor = form;
                    // The fields are given input that the editor rejects.
                    Get<TextBox>(form, "tbPduType").Text = "00";
                    Get<TextBox>(form, "tbAdType").Text = "FF";
                    Get<TextBox>(form, "tbContent").Text = "01 02 03";
                    Get<TextBox>(form, "tbMask").Text = "FF FF";
                    ClickButton(form, "OK");
                    return;
                }
                message = new List<string>();
                foreach (Control control in form.Controls)
                    message.Add(control.Text);
                form.Close();
                // The second modal form is the one opened by the OK click. While it is answered,
                // the editor's visibility shows that the editor has not closed.
                stayedOpen = editor.Visible;
                editor.DialogResult = DialogResult.Cancel;
            });
            // Cancelling the editor afterwards makes the edit return null.
            Assert.Null(kept);
            Assert.True(stayedOpen);
            Assert.NotNull(message);
        }

        [Fact]
        public void GridPanel_WithoutSaveCallbackOrSelectedItem()
        {
            SpecialEfuseUI ui = new SpecialEfuseUI();
            // No save callback is passed, and the panel ends up holding a single control.
            Panel panel = ui.getHomePanel(null, null, delegate { });
            Assert.Single(panel.Controls);
            // The grid has no selected object, so no item named Baudrate is found and the
            // selection stays empty.
            ui.initialItemSelection(new Property { DisplayName = "Baudrate" });
            Assert.Null(Get<PropertyGrid>(ui, "propertyGrid1").SelectedGridItem);
        }

        [Fact]
        public void AdvertisingParser_TakesZeroLengthPadding()
        {
            // ADV_IND, 10 payload bytes: the address, a flags structure, then one padding byte.
            BLEAdvParserTool adv = BLEAdvParserTool.parseData(new byte[] { 0x00, 0x0A, 1, 2, 3, 4, 5, 6, 0x02, 0x01, 0x06, 0x00 });
            // The flags structure has length 2 (the type byte plus 06), and the trailing 00 is
            // kept as a separate entry with length 0.
            Assert.Equal(new byte[] { 2, 0 }, adv.AdDataArray.Select(ad => ad.Len));
            // The payload leaves out the AD type byte 01.
            Assert.Equal(new byte[] { 0x06 }, adv.AdDataArray[0].Payload);
        }
    }
}
