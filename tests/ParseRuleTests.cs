/*
 * Each test here parses a built config file into a fresh BaseConfigFileStruct and checks the codes
 * it returns, the items it lists and the bytes it saves back. NewStruct resets the global layout
 * and special-entry singletons before each parse, so results do not depend on earlier tests.
 * TestSupport turns off parallel runs for the assembly, which keeps these globals from being
 * shared between tests running at once. A separate test writes a Makefile and an otp.h into a temp
 * folder and checks which struct fields the layout keeps, and at which bit offsets. The last test
 * checks the chip-name strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LantaTo.EfuseStruct;
using LantaTo.SpecialEfuseStruction;
using LantaTo.Utils;
using Xunit;
using static LantaTo.Tests.TestSupport;

namespace LantaTo.Tests
{
    public class ParseRuleTests
    {
        /// <summary>
        /// The order matters: the layout singleton is reset and built before the special-entry
        /// manager, and only then is the struct created.
        /// </summary>
        private static BaseConfigFileStruct NewStruct()
        {
            GlobalGenerateEfuseStructObject.initial();
            GlobalGenerateEfuseStructObject.getInstance().initialEfuseStruct();
            SpecialEfuseManager.initial();
            return new BaseConfigFileStruct();
        }

        /// <summary>
        /// Both callbacks do nothing, so only the returned code is checked.
        /// </summary>
        private static int Parse(byte[] data)
        {
            return NewStruct().initial(data, type => { }, (bit, length, tag) => { });
        }

        [Fact]
        public void ConfigFile_ErrorCodes()
        {
            // The good file is 13 bytes: signature, a length field of 7, then one entry made of a
            // 2-byte offset, a 1-byte length and 4 data bytes.
            byte[] good = ConfigFile(0x000C, new byte[] { 1, 2, 3, 4 });
            Assert.Equal(BaseConfigFileStruct.SUCCESS, Parse(good));
            // Five bytes hold the signature and only one byte of the 2-byte length field.
            Assert.Equal(2049, Parse(new byte[] { 0x55, 0xAB, 0x23, 0x87, 0 }));
            // Dropping the last byte leaves the length field at 7 while only 6 body bytes follow.
            Assert.Equal(2050, Parse(good.Take(good.Length - 1).ToArray()));
            // The length field says 2 bytes follow: too few for an entry header.
            Assert.Equal(1025, Parse(new byte[] { 0x55, 0xAB, 0x23, 0x87, 2, 0, 0x0C, 0 }));
            // The entry claims 4 bytes and holds 3.
            byte[] shortEntry = { 0x55, 0xAB, 0x23, 0x87, 6, 0, 0x0C, 0, 4, 1, 2, 3 };
            // The length field is 6 (2 + 1 + 3), which matches the body, so only the entry's own
            // length is wrong.
            Assert.Equal(1026, Parse(shortEntry));
        }

        [Fact]
        public void ConfigFile_ZeroLengthEntryMakesTheRestEmptyAndSavesBack()
        {
            byte[] data = ConfigFile(0x000C, new byte[] { 1, 2, 3, 4 });
            // The appended 00 00 00 reads as an entry at offset 0x0000 with length 0, and FF FF
            // follows it.
            byte[] withEmpty = data.Concat(new byte[] { 0, 0, 0, 0xFF, 0xFF }).ToArray();
            // The body length is patched to 18 - 6 = 12, so that the appended bytes fall inside
            // the body.
            withEmpty[4] = (byte)(withEmpty.Length - 6);
            BaseConfigFileStruct config = NewStruct();
            Assert.Equal(0, config.initial(withEmpty, type => { }, (bit, length, tag) => { }));
            // The zero-length entry's own 3-byte header and the 2 bytes after it, 5 in all, become
            // one empty item.
            Assert.Equal("Empty entry, length: 5", config.getListSubItems().Last().getListDisplayString());
            // The saved bytes keep the first 13 bytes, including the patched length, and write
            // those 5 bytes back as zeros.
            Assert.Equal(withEmpty.Take(data.Length).Concat(new byte[5]), config.getConfigFileRealData());
        }

        [Fact]
        public void Entry_IsSplitIntoTheEfuseFieldsItCovers()
        {
            // Starts two bytes into bd_address (0x003C, 6 bytes) and runs into the gap after it.
            BaseConfigFileStruct config = NewStruct();
            // The first entry covers 0x003E to 0x0044, and the second covers 0x00AA to 0x00AD.
            byte[] data = ConfigFile(0x003E, new byte[] { 1, 2, 3, 4, 5, 6, 7 }, 0x00AA, new byte[] { 1, 2, 3, 4 }, 0x0800, new byte[] { 9 });
            Assert.Equal(0, config.initial(data, type => { }, (bit, length, tag) => { }));
            // Each entry's first two sub-items are its header items, and the efuse fields follow
            // them.
            List<BaseBTConfigObject> entries = config.getListSubItems().Skip(2).ToList();

            BaseEfuseSection address = (BaseEfuseSection)entries[0].getListSubItems()[2];
            Assert.Equal("Efuse: bd_address", address.getListDisplayString());
            // The field begins 2 bytes before the entry does (0x003C - 0x003E), so it receives
            // only the entry's first 4 bytes.
            Assert.Equal(-2, address.mCurrentEfuseDiffOffset);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, address.getEfuseSectionRealData());
            // The entry's remaining bytes 5, 6 and 7 at 0x0042 fall in an item named after that
            // offset.
            Assert.Equal("Efuse: reserved_0x0042", entries[0].getListSubItems()[3].getListDisplayString());
            Assert.Equal(new[] { "Efuse: supervision_timeout", "Efuse: page_timeout" },
                entries[1].getListSubItems().Skip(2).Select(item => item.getListDisplayString()));
            // No field lies at 0x0800, so the entry has only its header items.
            Assert.Equal(2, entries[2].getListSubItems().Count);
        }

        [Fact]
        public void OtpAndMakefile_ConditionsArraysAndComments()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lantato-tests", "layout");
            Directory.CreateDirectory(dir);
            // With CHIP = 8761, the ifeq branch defines FEATURE_X, FEATURE_Y stays undefined, the
            // ifneq branch is skipped so FEATURE_Z stays undefined, and LAST is defined.
            File.WriteAllText(Path.Combine(dir, "Makefile.include.gen"), string.Join("\n",
                "# chip settings",
                "CHIP = 8761",
                "ifeq ($(CHIP),8761)",
                "SYSTEM_LEVEL_DEF += -DFEATURE_X",
                "else",
                "SYSTEM_LEVEL_DEF += -DFEATURE_Y",
                "endif",
                "ifneq ($(CHIP),8761)",
                "SYSTEM_LEVEL_DEF += -DFEATURE_Z",
                "endif",
                "SYSTEM_LEVEL_DEF += -DLAST"));
            // Under those defines, b is kept instead of c, d is kept, z is dropped, and both
            // comment blocks are skipped.
            File.WriteAllText(Path.Combine(dir, "otp.h"), string.Join("\n",
                "typedef struct otp_struct",
                "{",
                "    UINT8 a; /* first */",
                "#ifdef FEATURE_X",
                "    UINT16 b[2];",
                "#else",
                "    UINT32 c;",
                "#endif",
                "#ifndef FEATURE_Y",
                "    UINT8 d;",
                "#endif",
                "#ifdef FEATURE_Z",
                "    UINT8 z;",
                "#endif",
                "    /* a comment",
                "       on two lines */",
                "\tUINT32 e; /* e starts",
                "              e ends */",
                "    UINT16 f;",
                "#ifdef LAST",
                "    UINT8 g;",
                "#endif",
                "} OTP_STRUCT;"));
            GlobalGenerateEfuseStructObject.initial();
            GlobalGenerateEfuseStructObject layout = GlobalGenerateEfuseStructObject.getInstance();
            // The layout is rebuilt from the files in this folder.
            Assert.True(layout.setSpecialFolder(dir));

            // Fields are packed with no padding: b is 2 × 16 bits at bit 8, so d begins at bit 40.
            Assert.Equal(new[] { "a@0+8", "b@8+32", "d@40+8", "e@48+32", "f@80+16", "g@96+8" },
                layout.SubStructList.Select(field => field.VarName + "@" + field.StartBitOffset + "+" + field.BitLength));
            Assert.Equal(2, layout.SubStructList[1].ArrayCount);
            Assert.Equal("first", layout.SubStructList[0].VarComment.Trim());
            Assert.Contains("e ends", layout.SubStructList[3].VarComment);
            // The argument is a byte offset: byte 4 is bits 32 to 39, which lie inside b. Byte 13
            // is past g, which ends at bit 103.
            Assert.Equal("b", layout.getMatchedStructObject(4).VarName);
            Assert.Null(layout.getMatchedStructObject(13));
            Assert.False(layout.setSpecialFolder(Path.Combine(dir, "missing")));
        }

        [Fact]
        public void ChipTypeStrings()
        {
            // Type index 0 gives "a" and cut index 3 gives "d". In the same way, 1 and 2 give "b"
            // and "c" on the next line, and 3 gives the upper-case "D".
            Assert.Equal("rtl8761a_d_cut", GlobalGenerateEfuseStructObject.getChipTypeString("8761", 0, 3));
            Assert.Equal("rtl8822b_c_cut", new ChipInfoItem("8822", 1, 2, "").ToString());
            Assert.Equal("8723D", new ChipInfoItem("8723", 3, 0, "").getChipNumWithFirstTypeString());
            Assert.Null(GlobalGenerateEfuseStructObject.getChipTypeString(null, 0, 0));
            // A type index of 6 yields an empty string.
            Assert.Equal("", GlobalGenerateEfuseStructObject.getTypeString(6));
        }
    }
}
