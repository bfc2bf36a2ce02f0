/*
 * Parses the "otp_struct" typedef in a C header into a list of fields, each with a bit offset and
 * length, and keeps only the fields whose #ifdef/#ifndef conditions hold for the -D macros listed
 * in a makefile's SYSTEM_LEVEL_DEF variable. Both files come either from embedded resources named
 * by a chip type string or from a folder the user picks. The makefile is always parsed before the
 * header, because the header's conditionals are judged by reading the makefile variable list.
 * After loading, getMatchedStructObject maps a byte offset to the field that covers it. One shared
 * instance holds all of this state; it is created by initial() and reached through getInstance().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace LantaTo.EfuseStruct
{
    /// <summary>
    /// Holds the selected source (chip type or folder), the parsed makefile variables and the
    /// parsed field list. setChipType and setSpecialFolder are the entry points that change the
    /// source and rebuild both lists.
    /// </summary>
    public class GlobalGenerateEfuseStructObject
    {
        public static string OTP_FILE_NAME = "otp.h";
        public static string MAKEFILE_FILE_NAME = "Makefile.include.gen";
        /// <summary>
        /// Name of the makefile variable whose value lists the -D macro definitions. If it is
        /// absent after parsing, the makefile is reported as failed and loading stops.
        /// </summary>
        public static string MAKEFILE_DEFINE_SETTING_STRING = "SYSTEM_LEVEL_DEF";
        /// <summary>
        /// Used when neither a chip number nor a folder is set. It has the shape getChipTypeString
        /// builds: chip "8761" with first type 0 and cut 3 gives exactly this string.
        /// </summary>
        public static string DEFAULT_CHIP_TYPE = "rtl8761a_d_cut";

        private static GlobalGenerateEfuseStructObject mInstance;

        /// <summary>
        /// Fields of otp_struct in declaration order. The list is rebuilt from scratch on every
        /// header parse, so lookups only see the latest source.
        /// </summary>
        private List<StructObject> mSubStructList;
        /// <summary>
        /// Makefile variables in order of first assignment. parseMakefile merges repeated
        /// assignments into one entry, so each name appears only once.
        /// </summary>
        private List<MakefileObject> mSubMakefileList;

        private string mChipNumber;
        /// <summary>
        /// Indices 0 to 5, mapped to the letters a to f by getTypeString when the resource name is
        /// built. Any other value adds no letter.
        /// </summary>
        private int mChipFirstType;
        private int mChipCutType;

        /// <summary>
        /// Non-null only while a user folder is the source. setChipType sets it back to null and
        /// setSpecialFolder clears the chip number, which is how initialEfuseStruct picks its
        /// branch.
        /// </summary>
        private string mSpecialFolder = null;

        /// <summary>
        /// Assembly whose embedded resources hold the per-chip otp.h and Makefile.include.gen
        /// files. It is set by initial.
        /// </summary>
        private Assembly _assembly;

        public List<StructObject> SubStructList
        {
            get
            {
                return mSubStructList;
            }

            set
            {
                mSubStructList = value;
            }
        }

        /// <summary>
        /// The setters only store the value and reload nothing; setChipType is the call that
        /// validates a selection and rebuilds the lists.
        /// </summary>
        public string ChipNumber
        {
            get
            {
                return mChipNumber;
            }

            set
            {
                mChipNumber = value;
            }
        }

        public int ChipFirstType
        {
            get
            {
                return mChipFirstType;
            }

            set
            {
                mChipFirstType = value;
            }
        }

        public int ChipCutType
        {
            get
            {
                return mChipCutType;
            }

            set
            {
                mChipCutType = value;
            }
        }

        public string DefaultChipType
        {
            get
            {
                return DEFAULT_CHIP_TYPE;
            }
        }

        /// <summary>
        /// Must run before getInstance is used. It replaces any earlier instance with a fresh one
        /// that has no source selected, so both lists stay null until a load.
        /// </summary>
        public static void initial()
        {
            mInstance = new GlobalGenerateEfuseStructObject();
            mInstance._assembly = System.Reflection.Assembly.GetExecutingAssembly();
        }

        /// <summary>
        /// Returns null until initial has run.
        /// </summary>
        public static GlobalGenerateEfuseStructObject getInstance()
        {
            return mInstance;
        }

        /// <summary>
        /// Picks its source in a fixed order: a set chip number wins, then a special folder, then
        /// DEFAULT_CHIP_TYPE. In each branch the makefile is parsed before otp.h, because the
        /// #ifdef checks in parseStructObject read the makefile variables through judgeMacro. On a
        /// failure it shows a message box and returns, leaving whatever the parsers had built.
        /// </summary>
        public void initialEfuseStruct()
        {
            String str_otp = "";
            String str_mk = "";
            if (mChipNumber != null)
            {

                // Resource names are "LantaTo.Resource." + chip type + "." + file name, e.g.
                // LantaTo.Resource.rtl8761a_d_cut.otp.h. GetManifestResourceStream returns null
                // for a name that isn't embedded, and the StreamReader constructor then throws.
                StreamReader sr_otp = new StreamReader(_assembly.GetManifestResourceStream("LantaTo.Resource." + getChipTypeString() + "." + OTP_FILE_NAME));
                StreamReader sr_mk = new StreamReader(_assembly.GetManifestResourceStream("LantaTo.Resource." + getChipTypeString() + "." + MAKEFILE_FILE_NAME));

                // parseMakefile closes sr_mk itself, so only sr_otp still needs closing on the
                // early return below.
                parseMakefile(sr_mk);

                // The header can't be filtered without SYSTEM_LEVEL_DEF, so loading stops here
                // when that variable is absent.
                if (mSubMakefileList == null || (getMakefileObjectFromName(MAKEFILE_DEFINE_SETTING_STRING) == null))
                {
                    MessageBox.Show("Parse makefile.include.gen failed!");
                    sr_otp.Close();
                    return;
                }

                // parseStructObject closes sr_otp on every way out.
                parseStructObject(sr_otp);
                if (mSubStructList == null)
                {
                    MessageBox.Show("Parse otp.h failed!");
                    return;
                }
            }
            else
            {
                if (mSpecialFolder != null)
                {
                    str_otp = getSpecialOtpPath();
                    str_mk = getSpecialMakefilePath();
                }
                else
                {
                    // Same sequence as the chip branch, run against the built-in default
                    // resources.
                    StreamReader sr_otp = new StreamReader(_assembly.GetManifestResourceStream("LantaTo.Resource." + DEFAULT_CHIP_TYPE + "." + OTP_FILE_NAME));
                    StreamReader sr_mk = new StreamReader(_assembly.GetManifestResourceStream("LantaTo.Resource." + DEFAULT_CHIP_TYPE + "." + MAKEFILE_FILE_NAME));

                    parseMakefile(sr_mk);

                    if (mSubMakefileList == null || (getMakefileObjectFromName(MAKEFILE_DEFINE_SETTING_STRING) == null))
                    {
                        MessageBox.Show("Parse makefile.include.gen failed!");
                        sr_otp.Close();
                        return;
                    }
                    parseStructObject(sr_otp);
                    if (mSubStructList == null)
                    {
                        MessageBox.Show("Parse otp.h failed!");
                        return;
                    }
                    return;
                }
                // Both paths are strings here because setSpecialFolder has already checked that
                // both files exist.
                parseMakefile(str_mk);
                // Same check as the resource branches, applied after reading the makefile from its
                // disk path.
                if (mSubMakefileList == null || (getMakefileObjectFromName(MAKEFILE_DEFINE_SETTING_STRING) == null))
                {
                    MessageBox.Show("Parse makefile.include.gen failed!");
                    return;
                }
                parseStructObject(str_otp);
                if (mSubStructList == null)
                {
                    MessageBox.Show("Parse otp.h failed!");
                    return;
                }
            }
        }

        /// <summary>
        /// offset is a byte offset. It is turned into a bit offset, and the first field whose
        /// half-open range from StartBitOffset to StartBitOffset + BitLength contains it is
        /// returned. Example: with UINT8 a at bits 0..8 and UINT16 b at 8..24, byte 2 is bit 16,
        /// which falls in b. Zero-length fields never match, an offset past the last field returns
        /// null, and mSubStructList must already be built.
        /// </summary>
        public StructObject getMatchedStructObject(int offset)
        {
            foreach (StructObject subStruct in mSubStructList)
            {
                if ((offset * 8 >= subStruct.StartBitOffset) && (offset * 8 < subStruct.StartBitOffset + subStruct.BitLength))
                {
                    return subStruct;
                }
            }
            return null;
        }

        public string getSpecialFolder()
        {
            return mSpecialFolder;
        }

        /// <summary>
        /// This accepts the folder only when otp.h and Makefile.include.gen are found in it, directly
        /// or under the fixed subpaths. The chip selection is then cleared so initialEfuseStruct
        /// takes the folder branch.
        /// </summary>
        public bool setSpecialFolder(string path)
        {
            // The folder is stored first because both path getters read mSpecialFolder, and it is
            // put back to null if either file is missing. File.Exists returns false for a null
            // path, so a folder that doesn't exist is rejected too.
            mSpecialFolder = path;
            if (!File.Exists(getSpecialOtpPath()) || !File.Exists(getSpecialMakefilePath()))
            {
                mSpecialFolder = null;
                return false;
            }
            else
            {
                mChipNumber = null;
                mChipFirstType = 0;
                mChipCutType = 0;
                initialEfuseStruct();
                return true;
            }
        }

        /// <summary>
        /// The file is looked for directly in the folder first. Otherwise a fixed subpath is
        /// returned, which sits under "firmware" when that directory exists. setSpecialFolder checks
        /// that the file is there.
        /// </summary>
        public string getSpecialMakefileFolder()
        {
            string path = mSpecialFolder;
            // Directory.Exists returns false for null, so an unset folder yields null here and in
            // getSpecialMakefilePath.
            if (!Directory.Exists(path))
            {
                return null;
            }
            else if (File.Exists(path + @"\" + MAKEFILE_FILE_NAME))
            {
                return path;
            }
            else if (!Directory.Exists(path + @"\firmware"))
            {
                // The fallback subpath is returned without checking that the file is in it. For a
                // folder C:\src with no Makefile.include.gen directly inside and no firmware
                // directory, this gives C:\src\projects.
                return path + @"\projects";
            }
            else
            {
                return path + @"\firmware\projects";
            }
        }

        /// <summary>
        /// Uses the same lookup order as getSpecialMakefileFolder: the folder itself when otp.h is
        /// directly in it, otherwise the include path under the folder, prefixed with firmware when
        /// a firmware directory exists. Only the first case checks that the file is there.
        /// </summary>
        public string getSpecialOtpFolder()
        {
            string path = mSpecialFolder;
            if (!Directory.Exists(path))
            {
                return null;
            }
            else if (File.Exists(path + @"\" + OTP_FILE_NAME))
            {
                return path;
            }
            else if (!Directory.Exists(path + @"\firmware"))
            {
                return path + @"\platform\S3C2410\otp\include";
            }
            else
            {
                return path + @"\firmware\platform\S3C2410\otp\include";
            }
        }

        /// <summary>
        /// A null folder passes straight through. Otherwise the file name is appended after a
        /// backslash, giving a Windows-style path.
        /// </summary>
        public string getSpecialMakefilePath()
        {
            string path = getSpecialMakefileFolder();
            if (path == null)
            {
                return null;
            }
            else
            {
                return path + @"\" + MAKEFILE_FILE_NAME;
            }
        }

        /// <summary>
        /// Same as getSpecialMakefilePath, for otp.h and its folder.
        /// </summary>
        public string getSpecialOtpPath()
        {
            string path = getSpecialOtpFolder();
            if (path == null)
            {
                return null;
            }
            else
            {
                return path + @"\" + OTP_FILE_NAME;
            }
        }

        /// <summary>
        /// Builds the resource folder name from its parts. Example: "8761", 0 and 3 give "rtl8761"
        /// + "a" + "_" + "d" + "_cut" = "rtl8761a_d_cut". A type outside 0..5 adds nothing, so
        /// "8761", 9 and 3 give "rtl8761_d_cut". A null chip number gives null.
        /// </summary>
        public static string getChipTypeString(string chipNumber, int firstType, int cutType)
        {
            if (chipNumber == null)
            {
                return null;
            }
            else
            {
                return "rtl" + chipNumber + getTypeString(firstType) + "_" + getTypeString(cutType) + "_cut";

            }
        }

        /// <summary>
        /// Uses the stored selection, so it returns null whenever no chip number is set.
        /// </summary>
        public string getChipTypeString()
        {
            return getChipTypeString(mChipNumber, mChipFirstType, mChipCutType);
        }

        /// <summary>
        /// Maps 0..5 to a..f. Any other value, negative ones included, gives an empty string.
        /// </summary>
        public static string getTypeString(int type)
        {
            string ret;
            switch (type)
            {
                case 0: ret = "a";
                    break;
                case 1: ret = "b";
                    break;
                case 2: ret = "c";
                    break;
                case 3: ret = "d";
                    break;
                case 4: ret = "e";
                    break;
                case 5: ret = "f";
                    break;
                default: ret = "";
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Checks only that otp.h is embedded under the built name, and on false nothing changes.
        /// On success the folder source is dropped and both lists are rebuilt. The makefile
        /// resource isn't looked up here, so it must be embedded next to otp.h for the load to
        /// work.
        /// </summary>
        public bool setChipType(string chipNumber, int firtType, int cutType)
        {
            if (_assembly.GetManifestResourceInfo("LantaTo.Resource." + getChipTypeString(chipNumber, firtType, cutType) + "." + OTP_FILE_NAME) == null)
            {
                return false;
            }

            mChipNumber = chipNumber;
            mChipFirstType = firtType;
            mChipCutType = cutType;
            mSpecialFolder = null;
            initialEfuseStruct();
            return true;
        }
        /// <summary>
        /// Reads the header from disk; the overload it hands the reader to closes it.
        /// </summary>
        private void parseStructObject(string fileName)
        {
            StreamReader sr = new StreamReader(fileName);
            parseStructObject(sr);
        }

        /// <summary>
        /// Skips lines until one contains "typedef struct otp_struct", then reads the struct body
        /// line by line until a line holds both "}" and "OTP_STRUCT;". Each line yields at most one
        /// field: the first meaningful character decides how the line is treated. Fields get
        /// consecutive bit offsets with no padding, so the order and types of the kept declarations
        /// fully decide the layout.
        /// </summary>
        private void parseStructObject(StreamReader sr)
        {
            mSubStructList = new List<StructObject>();
            String strLine = sr.ReadLine();

            //Current bit offset
            int currentOffset = 0;
            while (strLine != null)
            {
                if (strLine.Contains("typedef struct otp_struct"))
                {
                    strLine = sr.ReadLine();

                    // ifPass says whether lines are currently kept. judgeNumber counts the
                    // #ifdef/#ifndef blocks opened inside a skipped region, so their #else and
                    // #endif neither flip nor reset ifPass.
                    bool ifPass = true;
                    //record the number of #ifdef, #ifndef macro
                    int judgeNumber = 0;
                    bool ifCommentOnMultiLine = false;
                    StructObject subStruct = null;

                    while (strLine != null)
                    {
                        // Tabs become spaces so the single space test below covers all whitespace
                        // between tokens.
                        strLine = strLine.Replace("\t", " ");
                        // End of the struct: the reader is closed here and the rest of the file is
                        // never read.
                        if (strLine.Contains("OTP_STRUCT;") && strLine.Contains("}"))
                        {
                            sr.Close();
                            return;
                        }
                        int i = 0;
                        while (i < strLine.Length)
                        {
                            char ch = strLine[i];
                            if (ch == ' ')
                            {
                                i++;
                                continue;
                            }

                            if (ifCommentOnMultiLine)
                            {
                                if (strLine.Substring(i, strLine.Length - i).Contains("*/"))
                                {
                                    ifCommentOnMultiLine = false;
                                }
                                if (subStruct != null)
                                {
                                    subStruct.VarComment += "\r\n";
                                    strLine = strLine.Replace("*/", " ");
                                    while (i < strLine.Length)
                                    {
                                        subStruct.VarComment += strLine[i];
                                        i++;
                                    }
                                    if (!ifCommentOnMultiLine)
                                    {
                                        //add structure to structure list  
                                        mSubStructList.Add(subStruct);
                                        subStruct = null;
                                    }
                                }
                                break;
                            }
                            switch (ch)
                            {
                                // Braces are stepped over and scanning goes on, so "{ UINT8 a;"
                                // still declares a.
                                case '{':
                                case '}':
                                    i++;
                                    continue;
                                case '/':
                                    i++;
                                    if (strLine[i] == '*')
                                    {
                                        if (!strLine.Substring(i, strLine.Length - i).Contains("*/"))
                                        {
                                            ifCommentOnMultiLine = true;
                                        }
                                    }
                                    break;
                                // Directives are judged against the makefile macros. An #ifdef or
                                // #ifndef met while lines are already being skipped only raises
                                // the depth, so its matching #else or #endif is absorbed at that
                                // depth instead of changing ifPass.
                                case '#':
                                    {
                                        String macro = getMacroString(strLine);
                                        if (strLine.Contains("#ifdef"))
                                        {
                                            if (!ifPass)
                                            {
                                                judgeNumber++;
                                                break;
                                            }
                                            // A directive with no name leaves ifPass as it was.
                                            if (macro != "")
                                            {
                                                if (!judgeMacro(macro))
                                                {
                                                    ifPass = false;
                                                }
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                        else if (strLine.Contains("#ifndef"))
                                        {
                                            if (!ifPass)
                                            {
                                                judgeNumber++;
                                                break;
                                            }
                                            if (macro != "")
                                            {
                                                // #ifndef skips its block when the macro is defined.
                                                if (judgeMacro(macro))
                                                {
                                                    ifPass = false;
                                                }
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                        else if (strLine.Contains("#else"))
                                        {
                                            if (judgeNumber != 0)
                                            {
                                                break;
                                            }
                                            ifPass = !ifPass;
                                        }
                                        else
                                        {
                                            // Every directive other than #ifdef, #ifndef and #else
                                            // lands here and is handled as a closing #endif. It
                                            // lowers the depth when nested in a skipped region;
                                            // otherwise lines are kept again.
                                            if (judgeNumber != 0)
                                            {
                                                judgeNumber--;
                                                break;
                                            }
                                            ifPass = true;
                                        }
                                        break;
                                    }
                                default: //parse struct
                                    {
                                        //if pass,create structure and add it to mtypeList
                                        if (ifPass)
                                        {
                                            subStruct = new StructObject();
                                            String varType = "";
                                            String varName = "";
                                            String varComment = "";
                                            int varArrayCount = 1;
                                            // status 0 collects the type, 1 the name and 2 the
                                            // comment. A space after a non-empty type or name
                                            // moves to the next stage, and ';' jumps straight to
                                            // the comment stage.
                                            int status = 0;
                                            while (i < strLine.Length)
                                            {
                                                //ignor this condition
                                                if ((strLine[i] == '}') && (varComment == ""))
                                                {
                                                    i++;
                                                    continue;
                                                }
                                                else if ((strLine[i] == ';') && (varComment == ""))//courrnt strcuture process end
                                                {
                                                    status = 2;
                                                    i++;
                                                    continue;
                                                }
                                                //if matched space thing,switch interpretation mode
                                                else if (strLine[i] == ' ')
                                                {
                                                    if ((status == 0) && (varType != ""))
                                                    {
                                                        status = 1;
                                                    }
                                                    else if ((status == 1) && (varName != ""))
                                                    {
                                                        status = 2;
                                                    }
                                                    // Spaces are dropped until the comment has started,
                                                    // and are kept as part of its text after that.
                                                    if (varComment == "")
                                                    {
                                                        i++;
                                                        continue;
                                                    }
                                                }
                                                //ignore the multiline comment error(the comment like /*                  */
                                                if ((status == 2) && (varComment == "") && (strLine[i] == '/'))
                                                {
                                                    //if comment at begin,ignor the parsing of current line 
                                                    i++;
                                                    if (strLine[i] == '*')
                                                    {
                                                        if (!strLine.Substring(i, strLine.Length - i).Contains("*/"))
                                                        {
                                                            ifCommentOnMultiLine = true;
                                                        }
                                                        else
                                                        {
                                                            strLine = strLine.Replace("*/", " ");
                                                        }
                                                    }
                                                    i++;
                                                    continue;
                                                }
                                                switch (status)
                                                //record the "[]" bracket case
                                                {
                                                    case 0:
                                                        varType += strLine[i];
                                                        break;
                                                    case 1:
                                                        if (strLine[i] == '[')
                                                        {
                                                            int end = strLine.IndexOf(']');
                                                            // The count is the text between this '[' and the
                                                            // first ']' on the line. A non-numeric count makes
                                                            // Convert.ToInt16 throw.
                                                            varArrayCount = Convert.ToInt16(strLine.Substring(i + 1, end - i - 1));
                                                            i = end + 1;
                                                            continue;
                                                        }
                                                        varName += strLine[i];
                                                        break;
                                                    default:
                                                        varComment += strLine[i];
                                                        break;
                                                }
                                                i++;
                                            }
                                            subStruct.VarType = varType;
                                            subStruct.VarName = varName;
                                            subStruct.VarComment = varComment;
                                            subStruct.ArrayCount = varArrayCount;
                                            subStruct.StartBitOffset = currentOffset;
                                            // A type unknown to getTypeBitCount gives length 0, so
                                            // that field takes no bits and the next field starts
                                            // at the same offset.
                                            subStruct.BitLength = getTypeBitCount(varType) * varArrayCount;
                                            // Example: "UINT8 a; UINT16 b; UINT32 c;" on three
                                            // lines gives a at bits 0..8, b at 8..24 and c at
                                            // 24..56.
                                            currentOffset += subStruct.BitLength;
                                            // A field whose comment is still open stays in
                                            // subStruct and is added when the comment closes,
                                            // keeping the offsets already assigned here.
                                            if (!ifCommentOnMultiLine)
                                            {
                                                //add structure to structure list  
                                                mSubStructList.Add(subStruct);
                                                subStruct = null;
                                            }
                                        }
                                        else
                                        {
                                            break;
                                        }
                                        break;
                                    }
                            }
                            // Once the first token of a line is handled, the rest of the line is
                            // ignored; only braces loop back.
                            break;
                        }
                        strLine = sr.ReadLine();
                    }
                }
                // After the inner loop ends at end of file, this read returns null again and the
                // outer loop stops.
                strLine = sr.ReadLine();
            }
            sr.Close();
        }

        /// <summary>
        /// Returns the directive's argument. Characters up to the first space are skipped, then
        /// non-space characters are collected until a '/'. Example: "#ifdef FOO // note" gives
        /// "FOO" and "#endif" gives "". Later words are glued on, so "#ifdef A B" gives "AB".
        /// </summary>
        private String getMacroString(String str)
        {
            String ret = "";
            int f = str.IndexOf('#');
            bool toCreate = true;
            while (f < str.Length)
            {
                if (str[f] == ' ')
                {
                    toCreate = false;
                    f++;
                    continue;
                }
                else if (str[f] == '/')
                {
                    break;
                }
                if (!toCreate)
                {
                    ret += str[f];
                }
                f++;
            }
            return ret;
        }

        //get the bits quantity of one type
        private int getTypeBitCount(string str)
        {
            int ret = 0;
            // Matching is exact and case-sensitive, so any other name, such as "uint8" or a
            // typedef, gives 0.
            switch (str)
            {
                case "UINT8": ret = 8;
                    break;
                case "INT8": ret = 8;
                    break;
                case "UINT16": ret = 16;
                    break;
                case "INT16": ret = 16;
                    break;
                case "UINT32": ret = 32;
                    break;
                case "INT32": ret = 32;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Reads SYSTEM_LEVEL_DEF from the makefile list, so parseMakefile must have run first. If
        /// the variable is missing, its null value concatenates as empty and no macro matches.
        /// </summary>
        private bool judgeMacro(string mac)
        {
            //Makefile.include.gen

            string macros = getMakefileValueFromName(MAKEFILE_DEFINE_SETTING_STRING);

            // A macro counts as defined only when the SYSTEM_LEVEL_DEF value holds "-D" + name +
            // "-D". The parser drops spaces and joins each "+=" piece straight on, so "-DFOO
            // -DBAR" becomes "-DFOO-DBAR"; a "-D" is put after the last macro so BAR matches too.
            // If the parser ever keeps spaces, this test must change with it.
            return (macros + "-D").Contains("-D" + mac + "-D");
        }

        /// <summary>
        /// This reads a whole file and keeps each line up to its first '#'. Lines that end up empty
        /// are dropped.
        /// </summary>
        public static string RemoveComment(string fileName)
        {
            String macro = "#";
            StreamReader sr = new StreamReader(fileName);
            String ret = "";

            String strLine = sr.ReadLine();
            while (strLine != null)
            {
                if (strLine.Contains(macro))
                {
                    // Everything from the first '#' on is cut, so a '#' inside a quoted value also
                    // ends the line there.
                    strLine = strLine.Remove(strLine.IndexOf(macro));
                }
                if (strLine != "")
                {
                    // Each kept line gets "\r\n", whatever line ending the file used.
                    ret += strLine;
                    ret += "\r\n";
                }
                strLine = sr.ReadLine();

            }
            sr.Close();
            return ret;
        }

        /// <summary>
        /// Applies the same cut as RemoveComment to one line, and returns null unchanged. Example:
        /// "A = 1 # note" gives "A = 1 ".
        /// </summary>
        public static string RemoveCommentOfString(string strLine)
        {

            String macro = "#";

            if (strLine != null)
            {
                if (strLine.Contains(macro))
                {
                    strLine = strLine.Remove(strLine.IndexOf(macro));
                }
            }
            return strLine;
        }

        /// <summary>
        /// Reads the makefile from disk; the overload it hands the reader to closes it.
        /// </summary>
        public void parseMakefile(string fileName)
        {
            StreamReader sr = new StreamReader(fileName);
            parseMakefile(sr);
        }

        /// <summary>
        /// Reads a make-style file line by line, keeping simple assignments and evaluating
        /// ifeq/ifneq/else/endif with the values assigned so far, so a variable tested in a
        /// condition must be assigned on an earlier line. Parsing stops at the first line
        /// containing "PREPROCESSOR_DEF", and that line and everything after it are not read. The
        /// list is replaced at the start, so values from an earlier file don't carry over.
        /// </summary>
        public void parseMakefile(StreamReader sr)
        {
            mSubMakefileList = new List<MakefileObject>();
            String strLine = sr.ReadLine();
            //Record the current parsing state
            int lineNumber = 1;
            bool ifPass = true;
            int judgeNumber = 0;
            while (strLine != null)
            {
                if (strLine.Contains("PREPROCESSOR_DEF"))
                {
                    break;
                }
                strLine = RemoveCommentOfString(strLine);
                if (strLine != "")
                {
                    // Operators and punctuation are padded with spaces so Split returns them as
                    // separate tokens. Example: "ifeq ($(CHIP),8761)" becomes the tokens ifeq ( $
                    // ( CHIP ) , 8761 ).
                    if (strLine.Contains("+="))
                    {
                        strLine = strLine.Replace("+=", " += ");
                    }
                    else
                    {
                        strLine = strLine.Replace("=", " = ");
                    }
                    char[] delimite = { ' ', '\t', '\r', '\n' };
                    strLine = strLine.Replace("(", " ( ").Replace(")", " ) ").Replace(",", " , ");
                    String[] tokens = strLine.Split(delimite, StringSplitOptions.RemoveEmptyEntries);

                    if (tokens.Length != 0)
                    {
                        switch (tokens[0])
                        {
                            // include lines are ignored, and nothing is read from the files they
                            // name.
                            case "include":
                                break;
                            // A condition met while lines are being skipped only raises the depth.
                            // Otherwise both arguments are resolved with parseArg and compared as
                            // strings, and ifeq keeps lines only when they are equal.
                            case "ifeq":
                                if (!ifPass)
                                {
                                    judgeNumber++;
                                    break;
                                }
                                string arg1 = parseArg(getArgOfIf(tokens, 0));
                                string arg2 = parseArg(getArgOfIf(tokens, 1));
                                if (!arg1.Equals(arg2))
                                {
                                    ifPass = false;
                                }
                                break;
                            // Mirror of ifeq: lines are kept only when the two resolved arguments
                            // differ.
                            case "ifneq":
                                if (ifPass)
                                {
                                    string arg10 = parseArg(getArgOfIf(tokens, 0));
                                    string arg20 = parseArg(getArgOfIf(tokens, 1));
                                    if (arg10.Equals(arg20))
                                    {
                                        ifPass = false;
                                    }
                                }
                                else
                                {
                                    judgeNumber++;
                                }
                                break;
                            // else flips ifPass only at depth 0, that is, only for the block that
                            // set the current state.
                            case "else":
                                if (judgeNumber != 0)
                                {
                                    break;
                                }
                                ifPass = !ifPass;
                                break;
                            // A nested endif only lowers the depth; at depth 0 lines are kept
                            // again.
                            case "endif":
                                if (judgeNumber != 0)
                                {
                                    judgeNumber--;
                                    break;
                                }
                                ifPass = true;
                                break;
                            // Only lines in kept blocks are treated as assignments. The first
                            // token is the variable name; an existing entry is updated in place
                            // and a new one is appended, which keeps names unique.
                            default:
                                if (!ifPass)
                                {
                                    break;
                                }
                                MakefileObject subMakefile = getMakefileObjectFromName(tokens[0]);
                                bool not_in_list = false;
                                if (subMakefile == null)
                                {
                                    subMakefile = new MakefileObject();
                                    subMakefile.VarName = tokens[0];
                                    not_in_list = true;
                                }
                                // A bare name with nothing after it is an unsupported format.
                                if (tokens.Length > 1 && tokens[1].Equals("="))
                                {
                                    if (tokens.Length > 2)
                                    {
                                        // Plain "=" joins the tokens after the operator without
                                        // spaces, as "+=" does. An empty right-hand side gives an
                                        // empty string, not null.
                                        subMakefile.VarValue = String.Join("", tokens, 2, tokens.Length - 2);
                                    }
                                    else
                                    {
                                        subMakefile.VarValue = "";
                                    }
                                }
                                else if (tokens.Length > 1 && tokens[1].Equals("+="))
                                {
                                    // Each "+=" adds the tokens after the operator with no
                                    // separator, so "X += a b" adds "ab" and "X +=" adds nothing.
                                    // This gluing is what the test in judgeMacro relies on.
                                    subMakefile.VarValue += String.Join("", tokens, 2, tokens.Length - 2);
                                }
                                else
                                {
                                    // The line is reported and skipped, and a new variable from
                                    // this line is not added.
                                    MessageBox.Show("Parse file error, unsupport format, error line: " + lineNumber);
                                    break;
                                }
                                if (not_in_list)
                                {
                                    mSubMakefileList.Add(subMakefile);
                                }
                                break;
                        }
                    }
                }
                strLine = sr.ReadLine();
                lineNumber++;
            }
            sr.Close();
        }

        /// <summary>
        /// Resolves one ifeq argument. A four-token "$ ( NAME )" becomes that variable's current
        /// value, or "" if it isn't set, and a single token is taken literally. Any other shape, a
        /// missing argument included, gives "". Example: with CHIP = 8761 assigned earlier, "$ (
        /// CHIP )" gives "8761".
        /// </summary>
        private string parseArg(string[] arg)
        {
            string ret = "";
            if (arg == null)
            {
                return ret;
            }
            if (arg.Length == 4)
            {
                if (arg[0].Equals("$"))
                {
                    ret = getMakefileValueFromName(arg[2]);
                    if (ret == null)
                    {
                        ret = "";
                    }
                }
            }
            else if (arg.Length == 1)
            {
                ret = arg[0];
            }
            return ret;

        }
        /// <summary>
        /// Returns the tokens of argument number arg (0 or 1) of an ifeq/ifneq line. The first "("
        /// opens the argument list and isn't returned, and deeper parentheses are tracked by index
        /// so a comma inside $(...) doesn't split. Example: for ifeq ( $ ( CHIP ) , 8761 ), arg 0
        /// gives $ ( CHIP ) and arg 1 gives 8761; the final ")" is dropped at depth 0. An argument
        /// with no tokens gives null.
        /// </summary>
        private string[] getArgOfIf(string[] tokens, int arg)
        {
            string[] args = new string[tokens.Length];
            int count = 0;
            if (tokens[0].Equals("ifeq") || tokens[0].Equals("ifneq"))
            {
                int index = 0;
                bool ifAppear = false;
                for (int i = 1; i < tokens.Length; ++i)
                {
                    if (tokens[i].Equals("("))
                    {
                        if (ifAppear)
                        {
                            ++index;
                            if (arg == 0)
                            {
                                args[count] = tokens[i];
                                ++count;
                            }
                        }
                        else
                            ifAppear = true;
                    }
                    else if (tokens[i].Equals(")"))
                    {
                        if (index != 0)
                        {
                            --index;
                            if (arg == 0)
                            {
                                args[count] = tokens[i];
                                ++count;
                            }
                        }
                    }
                    else if (tokens[i].Equals(","))
                    {
                        if (index != 0)
                        {
                            continue;
                        }
                        if (arg == 0)
                        {
                            break;
                        }
                        // Each top-level comma before the wanted argument counts arg down, so the
                        // tokens after the arg-th comma are collected.
                        --arg;
                    }
                    else
                    {
                        if (arg == 0)
                        {
                            args[count] = tokens[i];
                            ++count;
                        }
                    }
                }
            }
            if (count == 0)
            {
                return null;
            }
            string[] ret = new string[count];
            Array.Copy(args, ret, count);
            return ret;
        }


        /// <summary>
        /// Linear search by exact, case-sensitive name. Returns the first match, or null before any
        /// makefile has been parsed.
        /// </summary>
        private MakefileObject getMakefileObjectFromName(String name)
        {
            if (mSubMakefileList == null)
            {
                return null;
            }
            foreach (MakefileObject subMk in mSubMakefileList)
            {
                if (subMk.VarName.Equals(name))
                {
                    return subMk;
                }
            }
            return null;
        }
        /// <summary>
        /// Same search as getMakefileObjectFromName but returns the value; a null result covers
        /// both a missing name and a missing list.
        /// </summary>
        private String getMakefileValueFromName(String name)
        {
            if (mSubMakefileList == null)
            {
                return null;
            }
            foreach (MakefileObject subMk in mSubMakefileList)
            {
                if (subMk.VarName.Equals(name))
                {
                    return subMk.VarValue;
                }
            }
            return null;
        }
        /// <summary>
        /// Same search, reporting only whether the name exists.
        /// </summary>
        private bool isHaveMakefileObject(String name)
        {
            if (mSubMakefileList == null)
            {
                return false;
            }
            foreach (MakefileObject subMk in mSubMakefileList)
            {
                if (subMk.VarName.Equals(name))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
