/*
 * Loads a binary config file, parses it into a BaseConfigFileStruct, and shows its entries as a
 * tree beside a bit-level display pane, where the user can add, delete, search and save entries.
 * How entries are parsed depends on the chip type or special folder chosen in the Setting menu.
 * InfoSaveManager stores that choice, initial restores it at start-up, and changing it reparses
 * the current bytes through ShowData. Edits come back through ConfigFileDataChangedCallback, which
 * either refreshes the pane and the stored byte copy in place or reparses everything.
 * DataSelectionChangedCallback and mCallback keep tree highlights and pane selection in step, and
 * isDataUpdate tracks unsaved edits so that closing can offer to save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Reflection;
using System.Resources;

using TelnezaControlLibrary;

using LantaTo.EfuseStruct;
using LantaTo.SpecialEfuseStruction;

namespace LantaTo
{
    /// <summary>
    /// The open file's path, parsed struct and private byte copy stay null until a first successful
    /// open. Add, delete and save test mCurrentConfigFileData for null before acting, and chip or
    /// folder changes test it before reparsing.
    /// </summary>
    public class Main : Form
    {
        #region member params

        /// <summary>
        /// Set only after a file parses successfully. It also feeds the window title, and
        /// tsbSave_Click splits it to seed the save dialog, then replaces it with the chosen path
        /// after a successful write.
        /// </summary>
        private String mConfigFilePath = null;
        /// <summary>
        /// Text of the last selected tree node; after each rebuild the node whose text equals it is
        /// selected again. OpenConfigFile sets it to null so that a newly opened file does not
        /// reselect a node named after one in the old file, and null skips the reselect entirely.
        /// </summary>
        private String mLastSelectNodeText = "";
        /// <summary>
        /// Replaced only when parsing succeeds, so a failed parse keeps the previous struct. It
        /// performs add and remove itself and reports the results through the two callbacks it was
        /// given.
        /// </summary>
        private Utils.BaseConfigFileStruct mBaseConfigFileStruct = null;
        /// <summary>
        /// Fetched from getInstance right after the static initial call. The chip type or special
        /// folder set on it governs how entries parse, and getChipTypeString and getSpecialFolder
        /// feed the status bar.
        /// </summary>
        private GlobalGenerateEfuseStructObject mGlobalGenerateEfuseStructObject = null;
        private SpecialEfuseManager mSpecialEfuseManager = null;
        /// <summary>
        /// A private copy of the last parsed or edited bytes, so later changes to the caller's
        /// array do not reach it. It is what gets saved and what is reparsed when the chip type or
        /// special folder changes. A normal edit copies into it in place, and Array.Copy throws if
        /// the new data is longer than this array.
        /// </summary>
        private byte[] mCurrentConfigFileData = null;

        /// <summary>
        /// Unsaved-changes flag. Every data-change callback sets it, initial and a completed write
        /// in tsbSave_Click clear it, and Main_FormClosing reads it to decide whether to prompt.
        /// </summary>
        private bool isDataUpdate = false;

        private bool IsAllowUpdate = true;

        /// <summary>
        /// Loaded from this assembly's own file location and handed to
        /// ChipInfoManager.initialSupportSpecialList at the end of the constructor.
        /// </summary>
        private Assembly _Assembly = null;

        #endregion

        #region Construct and initial config file

        /// <summary>
        /// 类公共构造方法
        /// </summary>
        public Main()
        {
            // The resolver must be registered before InitializeComponent, because the designer
            // code creates controls from TelnezaControlLibrary, which may be loaded from embedded
            // resources.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            InitializeComponent();
            _Assembly = Assembly.LoadFrom(Assembly.GetAssembly(GetType()).Location);
            // The chip menu is built before initial because initial marks menu items through
            // updateMenuChipCheck, which iterates these items and would find none if they did not
            // exist yet.
            initialToolChipTypeSubItem();
            initial();
            Utils.ChipInfoManager.initialSupportSpecialList(_Assembly);
        }

        /// <summary>
        /// 初始化设置芯片类型菜单项
        /// </summary>
        private void initialToolChipTypeSubItem()
        {
            // Builds a two-level menu. There is one parent per table key, tagged with the last
            // ChipInfoItem of that key's list, and under it one child per ChipInfoItem, labelled
            // with its cut type string plus "-cut". Each list must hold at least one item, because
            // Count - 1 is used as an index.
            Hashtable dic = Utils.ChipInfoManager.getSupportChipArrayByChipNumWithFirstType();
            foreach (String key in dic.Keys)
            {
                List<Utils.ChipInfoItem> tempList = (List<Utils.ChipInfoItem>)dic[key];
                // The parent's text is the key itself. updateMenuChipCheck checks a parent only
                // when its text equals the chip number plus the upper-cased first-type string, so
                // that comparison is made against this key text.
                ToolStripMenuItem tempMenuItem = AddContextMenu(tempList[(tempList.Count - 1)], key, tsmiSettingChipType.DropDownItems, ChipType_Click);
                foreach (Utils.ChipInfoItem tempChipInfoItem in tempList)
                {
                    // The child's Tag is the ChipInfoItem that ChipType_Click reads.
                    // updateMenuChipCheck checks a child when Tag.ToString() equals
                    // getChipTypeString, so the check mark relies on the item's ToString giving
                    // that same string.
                    AddContextMenu(tempChipInfoItem, GlobalGenerateEfuseStructObject.getTypeString(tempChipInfoItem.CutType) + "-cut", tempMenuItem.DropDownItems, ChipType_Click);
                }
            }
        }

        /// <summary>
        /// 当前程序域引入依赖库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        System.Reflection.Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            //程序集名称，一定要加上逗号
            String dllName = args.Name.Contains(",") ? args.Name.Substring(0, args.Name.IndexOf(',')) : args.Name.Replace(".dll", "");

            //替换.为_
            dllName = dllName.Replace(".", "_");

            //资源管理器的后缀不加上，在资源文件中是不存在此话，加上会导致资源读取失败，返回null
            if (dllName.EndsWith("_resources")) return null;

            //核心代码部分
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(this.GetType().Namespace + ".Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
            // Example: a request for "Foo.Bar, Culture=neutral" is cut at the comma to "Foo.Bar",
            // then becomes "Foo_Bar", the key looked up in this namespace's Properties.Resources.
            // A name without a comma, such as "Foo.Bar.dll", loses ".dll" and ends the same way.
            // The cast throws if the entry exists but is not a byte array.
            byte[] bytes = (byte[])rm.GetObject(dllName);
            // Returning null from an AssemblyResolve handler lets the runtime continue with its
            // normal load failure for that name.
            if (bytes == null) return null;
            // Each resolve request builds its own ResourceManager and loads a fresh assembly from
            // the resource bytes.
            return System.Reflection.Assembly.Load(bytes);
        }

        /// <summary>
        /// 初始化程序状态信息
        /// </summary>
        private void initial()
        {
            // Each manager's static initial runs before its instance is fetched and stored in a
            // field.
            GlobalGenerateEfuseStructObject.initial();
            mGlobalGenerateEfuseStructObject = GlobalGenerateEfuseStructObject.getInstance();

            SpecialEfuseManager.initial();
            mSpecialEfuseManager = SpecialEfuseManager.getInstance();

            // Start-up counts as having no unsaved edits.
            isDataUpdate = false;

            //程序上次退出时处理
            String tempChipNumber = Utils.InfoSaveManager.getChipSettingNumber();
            int tempFirstType = Utils.InfoSaveManager.getChipSettingFirstType();
            int tempCutType = Utils.InfoSaveManager.getChipSettingCutType();
            // A non-empty saved chip number means a chip type was chosen last time. Otherwise the
            // saved special folder is tried, and with no usable folder the default chip type
            // applies.
            if (tempChipNumber.Length != 0)
            {
                //前次状态为使用芯片信息
                if (mGlobalGenerateEfuseStructObject.setChipType(tempChipNumber, tempFirstType, tempCutType))
                {
                    // Menu check marks follow only a chip type the struct object accepted, while
                    // the special list below is set up from the saved values either way.
                    updateMenuChipCheck(tempChipNumber, tempFirstType, tempCutType);
                }

                //初始化special list的解析方法
                mSpecialEfuseManager.initialSpecialEfuseListByChipInfo(tempChipNumber, tempFirstType, tempCutType);
            }
            else
            {
                //前次状态为使用内置函数库
                String tempSpecialFolder = Utils.InfoSaveManager.getSpecialFolder();
                // A saved folder that no longer parses is deleted from storage, so the re-read
                // below comes back empty and the default chip type is applied.
                if (tempSpecialFolder.Length != 0)
                {
                    //特殊路径尝试解析
                    if (!mGlobalGenerateEfuseStructObject.setSpecialFolder(tempSpecialFolder))
                    {
                        //以前设置的特殊路径解析异常处理
                        Utils.InfoSaveManager.deleteSpecialFolder();
                    }
                }

                // Storage is read again instead of using tempSpecialFolder, so a folder deleted
                // just above counts as unset.
                if (Utils.InfoSaveManager.getSpecialFolder().Length == 0)
                {
                    //缺省选择标记
                    mSpecialEfuseManager.initialSpecialEfuseListByChipInfo(mGlobalGenerateEfuseStructObject.DefaultChipType);

                    //缺省选择菜单栏标记
                    updateMenuChipCheck("8761", 0, 3);
                }
            }

            // Every branch reaches this line once the chip type or special folder is settled.
            mGlobalGenerateEfuseStructObject.initialEfuseStruct();
            // mBaseConfigFileStruct is still null at this point, so the size label reads "not
            // select".
            updateToolStripString();

            //初始化搜索框提示信息
            Utils.Win32Utility.SetCueText(tscbSearch.ComboBox, "Search");
        }

        /// <summary>
        /// 打开指定Config文件进行解析
        /// </summary>
        /// <param name="filePath"></param>
        private bool OpenConfigFile(String filePath)
        {
            // Only the empty string is rejected here; any other unreadable path fails in the read
            // below and shows the open error.
            if ("".Equals(filePath))
            {
                MessageBox.Show("File path should not empty!");
                return false;
            }

            byte[] data = null;
            try
            {
                Utils.Stream2Byte stream2Bytes = new Utils.Stream2Byte();
                // Reads the whole file into memory. An exception from either step shows the error
                // and returns before any state changes.
                data = stream2Bytes.StreamToBytes(stream2Bytes.FileToStream(filePath));
            }
            catch
            {
                MessageBox.Show("Open file " + filePath + " error!");
                return false;
            }

            //判断是否包含特殊芯片型号，若是询问用户是否自动设置芯片型号
            SmartParser(filePath);

            //解析重新初始化
            mSpecialEfuseManager.initialSpecialEfuseList();
            
            //切换配置文件后，释放之前赋值的data entry
            mLastSelectNodeText = null;
            
            // A file that fails to parse leaves the open file, its path and the title as they were.
            if (!ShowData(data))
            {
                // Any chip type set by SmartParser, the re-initialised special list and the
                // cleared mLastSelectNodeText stay in effect even when parsing fails.
                return false;
            }

            //保存打开的文件名
            mConfigFilePath = filePath;

            //更新窗口标题
            Text = "Bt Config File Analysis (" + mConfigFilePath + ")";
            
            return true;
        }

        /// <summary>
        /// 解析指定文件是否包含特殊芯片型号，包含则弹出设置提示窗口
        /// </summary>
        /// <param name="fileName"></param>
        private void SmartParser(String fileName)
        {
            // The whole path is upper-cased and tested against each upper-cased key, so a key
            // found in a folder name matches too. Example: key "ab" matches "C:\\cfg\\xAB.bin".
            // Each matching key opens its own dialog, one after another.
            Hashtable dic = Utils.ChipInfoManager.getSupportChipArrayByChipNumWithFirstType();
            foreach (String key in dic.Keys)
            {
                List<Utils.ChipInfoItem> tempList = (List<Utils.ChipInfoItem>)dic[key];
                // The last item in a key's list supplies the chip number, first type and starting
                // cut type for the dialog.
                Utils.ChipInfoItem tempItem = tempList[(tempList.Count - 1)];
                if (fileName.ToUpper().Contains(key.ToUpper()))
                {
                    //弹出对话框询问是否设置当前芯片类型
                    int tempCutType = ShowSmartChipSettingDialog(tempItem);
                        
                    //设置了新型号，影响芯片解析
                    if (tempCutType != -1)
                    {
                        // The dialog returns only a cut type; the chip number and first type come
                        // from the matched item.
                        String tempChipNumber = tempItem.ChipNumber;
                        int tempFirstType = tempItem.FirstType;
                        String tempChipString = GlobalGenerateEfuseStructObject.getChipTypeString(tempChipNumber, tempFirstType, tempCutType);

                        //与当前芯片类型有变化时
                        if (!tempChipNumber.Equals(Utils.InfoSaveManager.getChipSettingNumber())
                            || tempFirstType != Utils.InfoSaveManager.getChipSettingFirstType()
                            || tempCutType != Utils.InfoSaveManager.getChipSettingCutType())
                        {
                            //目标为缺省芯片类型、未设置特殊路径且未保存芯片设置时，不需要重新设置
                            if (!GlobalGenerateEfuseStructObject.DEFAULT_CHIP_TYPE.Equals(tempChipString)
                                || !isEmptyString(Utils.InfoSaveManager.getSpecialFolder())
                                || !isEmptyString(Utils.InfoSaveManager.getChipSettingNumber()))
                            {
                                // Example: with nothing saved and the default chip string picked,
                                // every test is false and nothing changes, because initial already
                                // applied the default. With a saved folder, the same pick calls
                                // setChipType, which deletes the folder setting.
                                setChipType(tempChipNumber, tempFirstType, tempCutType);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True for null and for "", while a string of spaces counts as non-empty.
        /// </summary>
        private bool isEmptyString(String str)
        {
            return !(str != null && str.Length > 0);
        }

        /// <summary>
        /// 弹出窗口，设置当前芯片类型
        /// </summary>
        /// <param name="item"></param>
        /// <returns>
        /// 两种选择，1.现在设置，返回对应的新芯片号（大于0）2.现在不设置，返回-1
        /// </returns>
        private int ShowSmartChipSettingDialog(Utils.ChipInfoItem item)
        {
            // Returns the cut type picked in the dialog, or -1 if the dialog closes without OK.
            return ShowSmartChipSettingDialog(item.ChipNumber, item.FirstType, item.CutType);
        }

        /// <summary>
        /// 弹出窗口，设置当前芯片类型
        /// </summary>
        /// <param name="chipNumber"></param>
        /// <param name="firstType"></param>
        /// <param name="cutType"></param>
        /// <returns></returns>
        private int ShowSmartChipSettingDialog(String chipNumber, int firstType, int cutType)
        {
            // The using block disposes the dialog once ShowDialog returns. Only DialogResult.OK
            // yields ChipCutType, and any other way of closing falls through to -1, which
            // SmartParser tests for.
            using (SmartChipTypeSettingDialog sctsd = new SmartChipTypeSettingDialog(chipNumber, firstType, cutType))
            {
                sctsd.ShowDialog(this);
                if (sctsd.DialogResult == DialogResult.OK)
                {
                    return sctsd.ChipCutType;
                }
            }
            return -1;
        }

        /// <summary>
        /// 解析并显示Ｆｉｌｅ文件
        /// </summary>
        /// <param name="data"></param>
        private bool ShowData(byte[] data)
        {
            // The detail panel is cleared first, before the struct it shows may be replaced.
            initialDetailPanel();
            
            // The tree and the bit view are rebuilt only on success. On failure the old tree,
            // struct and bytes stay.
            bool tempSuccess = initialConfigFileStructFromData(data);
            if (tempSuccess)
            {
                initialTreeNode();
                // The pane receives the caller's array, not the copy kept in
                // mCurrentConfigFileData.
                initialDisplayPane(data);
            }

            // Also runs on failure, when the size label still shows the previous struct's length
            // because mBaseConfigFileStruct was not replaced.
            updateToolStripString();
            
            //如果是数据修改，选中对应的拖蓝，跟originlib功能一致
            if (mLastSelectNodeText != null)
            {
                // Reselecting raises trvConfigFile_AfterSelect, which puts back the detail panel
                // cleared at the top of this method. When the text is null or matches no node, the
                // panel stays empty.
                selectTreeViewFromText(trvConfigFile.Nodes, mLastSelectNodeText);
            }
            return tempSuccess;
        }

        /// <summary>
        /// 根据配置文件data生成Struct结构体，并监听改变通知
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool initialConfigFileStructFromData(byte[] data)
        {
            // Built in a local so that a failed parse never replaces mBaseConfigFileStruct. The
            // two callbacks wired in here fire later for edits and selections.
            Utils.BaseConfigFileStruct tempStruct = new Utils.BaseConfigFileStruct();
            int tempRet = tempStruct.initial(data, ConfigFileDataChangedCallback, DataSelectionChangedCallback);
            // Any return other than SUCCESS fails. The five listed codes add a hint line, and
            // other codes show only the number. Example: a return of 1027 shows the code followed
            // by "Data entry duplicate, please check."
            if (Utils.BaseConfigFileStruct.SUCCESS != tempRet)
            {
                String hintStr = "";
                switch (tempRet)
                {
                    case 2050:
                        hintStr = "Config file length error, make sure the payload length equal with the length field.";
                        break;
                    case 2049:
                        hintStr = "Config file length limit is 6.";
                        break;
                    case 1025:
                        hintStr = "Data entry length limit is 3.";
                        break;
                    case 1026:
                        hintStr = "Data entry length error, make sure the payload length equal with the length field.";
                        break;
                    case 1027:
                        hintStr = "Data entry duplicate, please check.";
                        break;
                }

                MessageBox.Show("Config file parse error, error code：" + tempRet + "\r\n" + hintStr);
                return false;
            }
            else
            {
                mBaseConfigFileStruct = tempStruct;
                // A fresh array is allocated so the stored bytes never share the caller's array.
                // The normal-edit path later copies into this same array.
                mCurrentConfigFileData = new byte[data.Length];
                Array.Copy(data, mCurrentConfigFileData, data.Length);
                return true;
            }
        }

        /// <summary>
        /// 设置改名方式的节点
        /// </summary>
        private void initialTreeNode()
        {
            // Clear runs before BeginUpdate, so only the rebuild below is batched.
            trvConfigFile.Nodes.Clear();
            trvConfigFile.BeginUpdate();

            // The tree has at most four levels: the root for the whole struct, then three nested
            // levels of sub-items, so anything deeper is not shown. Every Tag holds its config
            // object, and the selection code casts each Tag, the root's included, to
            // BaseBTConfigObject.
            TreeNode rootTreeNode = new TreeNode();
            rootTreeNode.Text = mBaseConfigFileStruct.getListDisplayString();
            rootTreeNode.ForeColor = mBaseConfigFileStruct.getListDisplayForeColor();
            rootTreeNode.Tag = mBaseConfigFileStruct;
            foreach (Utils.BaseBTConfigObject tempBCO in mBaseConfigFileStruct.getListSubItems())
            {
                TreeNode tempTreeNode = new TreeNode();
                tempTreeNode.Text = tempBCO.getListDisplayString();
                tempTreeNode.ForeColor = tempBCO.getListDisplayForeColor();
                tempTreeNode.Tag = tempBCO;
                List<Utils.BaseBTConfigObject> tempList = tempBCO.getListSubItems();
                // A null sub-item list marks a leaf.
                if (tempList != null)
                {
                    foreach (Utils.BaseBTConfigObject tempBCO2 in tempList)
                    {
                        TreeNode tempTreeNode2 = new TreeNode();
                        tempTreeNode2.Text = tempBCO2.getListDisplayString();
                        tempTreeNode2.ForeColor = tempBCO2.getListDisplayForeColor();
                        tempTreeNode2.Tag = tempBCO2;
                        List<Utils.BaseBTConfigObject> tempList2 = tempBCO2.getListSubItems();
                        if (tempList2 != null)
                        {
                            foreach (Utils.BaseBTConfigObject tempBCO3 in tempList2)
                            {
                                TreeNode tempTreeNode3 = new TreeNode();
                                tempTreeNode3.Text = tempBCO3.getListDisplayString();
                                tempTreeNode3.ForeColor = tempBCO3.getListDisplayForeColor();
                                tempTreeNode3.Tag = tempBCO3;
                                tempTreeNode2.Nodes.Add(tempTreeNode3);
                            }
                        }
                        tempTreeNode.Nodes.Add(tempTreeNode2);
                    }
                }
                rootTreeNode.Nodes.Add(tempTreeNode);
            }
            // The tree is fully expanded before it is added, so it always opens with every node
            // visible.
            rootTreeNode.ExpandAll();
            trvConfigFile.Nodes.Add(rootTreeNode);
            trvConfigFile.EndUpdate();
        }

        /// <summary>
        /// 设置显示数据面板
        /// </summary>
        /// <param name="data"></param>
        private void initialDisplayPane(byte[] data)
        {
            // The pane reports the user's bit selections back through mCallback.
            brccpConfigFileDisplayPanel.initial(data, mCallback);
        }

        #endregion

        #region 数据显示区域、概要信息区域

        /// <summary>
        /// 选中显示数据面板指定区域
        /// </summary>
        /// <param name="start"></param>
        /// <param name="len"></param>
        private void updateDisplayPaneSelection(int start, int len)
        {
            // Start and length are bits, since every caller passes bit offsets and bit lengths.
            brccpConfigFileDisplayPanel.selectToDisplay(start, len);
        }

        private void mCallback(List<BinaryRadixCharacterComboPane.BitSelection> bArray)
        {
            // Clears every highlight, then highlights the nodes overlapping each selection in
            // turn. A zero-length selection ends the loop, so selections after it are ignored.
            // Example: selections (0,8), (16,0), (32,8) highlight only the nodes for bits 0 to 7.
            initialTreeViewSelect();

            foreach (BinaryRadixCharacterComboPane.BitSelection tempItem in bArray)
            {
                if (tempItem.length == 0)
                {
                    return;
                }
                updateTreeViewSelect(tempItem.start, tempItem.length);
            }
        }

        /// <summary>
        /// 更新工具栏信息
        /// </summary>
        private void updateToolStripString()
        {
            // Each label keeps its default text when its value is empty or null. The size adds
            // LENGTH_HEADER to getConfigFileLength, so a length of 100 shows as 100 plus that
            // header count. The size is shown only when both the struct object and the parsed
            // struct exist.
            String tempSpecialFolderStr = "Special Folder: not set!";
            String tempChipIdStr = "Chip Id: internal chip id(8761a_d_cut)";
            String tempCurrentSizeStr = "Current Size(Byte): not select";
            if (mGlobalGenerateEfuseStructObject != null)
            {
                String tempSpecialFolder = mGlobalGenerateEfuseStructObject.getSpecialFolder();
                String tempChipId = mGlobalGenerateEfuseStructObject.getChipTypeString();
                if (!isEmptyString(tempSpecialFolder))
                    tempSpecialFolderStr = "Special Folder: " + tempSpecialFolder;
                if (!isEmptyString(tempChipId))
                    tempChipIdStr = "Chip Id: " + tempChipId;
                if (mBaseConfigFileStruct != null)
                {
                    tempCurrentSizeStr = "Current Size(Byte): " + (mBaseConfigFileStruct.getConfigFileLength() + Utils.BaseConfigFileStruct.LENGTH_HEADER) + "Byte";
                }
            }

            tsslSpecialFolder.Text = tempSpecialFolderStr;
            tsslChipId.Text = tempChipIdStr;
            tsslCurrentSize.Text = tempCurrentSizeStr;
        }

        /// <summary>
        /// 更新treeview指定区域选择效果
        /// </summary>
        /// <param name="startBit"></param>
        /// <param name="len"></param>
        private void updateTreeViewSelect(int startBit, int len)
        {
            TreeNodeCollection rootTnc = trvConfigFile.Nodes;
            updateTreeViewSelect(rootTnc, startBit, len);
        }

        /// <summary>
        /// 更新treeview当前节点和子节点的指定区域选择效果
        /// </summary>
        /// <param name="tnc"></param>
        /// <param name="start"></param>
        /// <param name="len"></param>
        private void updateTreeViewSelect(TreeNodeCollection tnc, int start, int len)
        {
            foreach (TreeNode tempTreeNode in tnc)
            {
                // Visits every node recursively. A node whose object reports isInclude for the
                // range is expanded and shaded light gray.
                bool tempBool = ((Utils.BaseBTConfigObject)(tempTreeNode.Tag)).isInclude(start, len);
                if (tempBool)
                {
                    if (!tempTreeNode.IsExpanded)
                    {
                        tempTreeNode.Expand();
                    }
                }
                // Nodes that do not match keep their current color, so several selections from
                // mCallback add up. Callers must therefore reset colors first with
                // initialTreeViewSelect.
                tempTreeNode.BackColor = (tempBool) ? Color.LightGray : tempTreeNode.BackColor;
                updateTreeViewSelect(tempTreeNode.Nodes, start, len);
            }
        }

        /// <summary>
        /// 还原treeview中的选择效果
        /// </summary>
        private void initialTreeViewSelect()
        {
            TreeNodeCollection rootTnc = trvConfigFile.Nodes;
            initialTreeViewSelect(rootTnc);
        }

        /// <summary>
        /// 还原treeview中的选择效果
        /// </summary>
        private void initialTreeViewSelect(TreeNodeCollection tnc)
        {
            // Restores every node, at every depth, to the tree's own background color.
            foreach (TreeNode tempTreeNode in tnc)
            {
                tempTreeNode.BackColor = trvConfigFile.BackColor;
                initialTreeViewSelect(tempTreeNode.Nodes);
            }
        }

        /// <summary>
        /// 设置SpcDetail面板的详情信息
        /// </summary>
        /// <param name="p"></param>
        private void initialDetailPanel(Panel p)
        {
            // A null panel leaves the current one in place, and a panel already shown is kept.
            // Otherwise Panel1 is cleared and p becomes its only control.
            if (p != null)
            {
                if (spcDisplayContainer.Panel1.Controls.Contains(p))
                {
                    return;
                }

                spcDisplayContainer.Panel1.Controls.Clear();
                spcDisplayContainer.Panel1.Controls.Add(p);
            }
        }

        /// <summary>
        /// 初始化SpcDetail面板，清空所有信息
        /// </summary>
        private void initialDetailPanel()
        {
            // Controls.Clear removes the controls without disposing them, so a config object can
            // hand back the same panel later.
            spcDisplayContainer.Panel1.Controls.Clear();
        }

        #endregion

        #region Treeview、Detail面板等数据发生变化事件通知

        /// <summary>
        /// 当Config文件改变时会被调用的回调方法    出现add/delete操作之后会重新解析并且调用该方法
        /// </summary>
        /// <param name="type"></param>
        private void ConfigFileDataChangedCallback(int type)
        {
            // Any kind of change marks the data as unsaved.
            isDataUpdate = true;
            // A normal change keeps the tree and only refreshes the bit pane and the stored bytes.
            // Any other type re-initialises the special list and reparses the struct's bytes
            // through ShowData, which rebuilds the tree.
            if (type == Utils.BaseBTConfigObject.DATA_CHANGE_TYPE_NORMAL)
            {
                //如果是内部修改，只需要改变当前显示值和current config file的值，然后menu显示
                byte[] b = mBaseConfigFileStruct.getConfigFileRealData();
                initialDisplayPane(b);

                //如果是数据修改，选中对应的拖蓝，跟originlib功能一致
                if (mLastSelectNodeText != null)
                {
                    selectTreeViewFromText(trvConfigFile.Nodes, mLastSelectNodeText);
                }
                // Copies into the existing array instead of replacing it, so the array keeps the
                // size of the last parse.
                Array.Copy(b, mCurrentConfigFileData, b.Length);
            }
            else
            {
                mSpecialEfuseManager.initialSpecialEfuseList();
                // If the reparse succeeds, this replaces both the struct and the stored copy with
                // the edited bytes.
                ShowData(mBaseConfigFileStruct.getConfigFileRealData());
            }
        }

        /// <summary>
        /// 当数据区域有变化选择变化时会被调用的回调方法 出现treeView.OnSelect或dataDisplayPane.OnTouch事件之后，会被调用
        /// </summary>
        /// <param name="bitDiff"></param>
        /// <param name="bitLength"></param>
        private void DataSelectionChangedCallback(int bitDiff, int bitLength, object tag)
        {
            // Moves the pane selection, then resets the tree highlights and reapplies them for the
            // same bit range.
            updateDisplayPaneSelection(bitDiff, bitLength);
            initialTreeViewSelect();
            updateTreeViewSelect(bitDiff, bitLength);

            //切换Config文件时，tag对象会继续使用，导致一些自动修改的text不是预期结果
            if (tag != null)
            {
                //更新当前选择节点文本
                try
                {
                    // A tag that is not a BaseBTConfigObject throws on the cast, the empty catch
                    // ignores it, and the previous text is kept.
                    mLastSelectNodeText = ((Utils.BaseBTConfigObject)tag).getListDisplayString();
                }
                catch
                {

                }
            }
        }

        #endregion

        #region 菜单栏、工具栏按钮事件

        private void tsbOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // The dialog starts in the application folder and accepts any file type.
            ofd.InitialDirectory = Application.StartupPath;
            ofd.Filter = "所有文件|*.*";
            ofd.RestoreDirectory = true;
            ofd.FilterIndex = 1;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                String strFileName = ofd.FileName;
                // The @ before the variable is only C#'s verbatim-identifier syntax and changes
                // nothing. The open result is ignored because OpenConfigFile shows its own
                // messages.
                OpenConfigFile(@strFileName);
            }
        }

        private void trvConfigFile_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //判断当前选择子节点是否继承了合适的可视Object，没有的话，向父节点尝试拿

            Utils.BaseBTConfigObject tempBCO = (Utils.BaseBTConfigObject)e.Node.Tag;
            // The clicked text is stored so that rebuilds after edits can reselect this node.
            mLastSelectNodeText = e.Node.Text.ToString();

            // Only the clicked node is shaded, then its bit range is selected in the pane.
            initialTreeViewSelect();
            e.Node.BackColor = Color.LightGray;
            updateDisplayPaneSelection(tempBCO.getStartOffsetBit(), tempBCO.getLengthBit());
            // Looks up to two ancestors for an object with a detail panel. If none has one,
            // tempBCO ends at the last ancestor reached, and its null panel leaves the current
            // panel showing.
            if (tempBCO.getDetailPanel() == null)
            {
                if (e.Node.Parent != null)
                {
                    tempBCO = (Utils.BaseBTConfigObject)e.Node.Parent.Tag;
                    if (tempBCO.getDetailPanel() == null)
                    {
                        if (e.Node.Parent.Parent != null)
                        {
                            tempBCO = (Utils.BaseBTConfigObject)e.Node.Parent.Parent.Tag;
                        }
                    }
                }
            }
            initialDetailPanel(tempBCO.getDetailPanel());
            // The panel's owner fills in its UI and then receives the clicked node's own object
            // through initialDataSectionSelection.
            tempBCO.initialDetailPanelUI();
            tempBCO.initialDataSectionSelection((Utils.BaseBTConfigObject)e.Node.Tag);
            // Focus goes back to the tree, so the Delete key handled in trvConfigFile_KeyUp still
            // reaches it after the detail panel changes.
            trvConfigFile.Focus();
        }

        /// <summary>
        /// TreeView节点操作监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvConfigFile_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Delete key is handled; every other key is ignored.
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    deleteCurrentSelectDataEntry();
                    break;
            }
        }

        /// <summary>
        /// 删除当前选择的Data Entry
        /// </summary>
        private void deleteCurrentSelectDataEntry()
        {
            if (mCurrentConfigFileData == null)
            {
                MessageBox.Show("Didn't initial, no Data Entry can be delete!");
                return;
            }

            TreeNode tempTN = trvConfigFile.SelectedNode;

            // Level 1 is the root's direct children, the data entries whose Tags are cast to
            // BaseDataSection below. The root and deeper nodes are refused.
            if (tempTN == null || tempTN.Level != 1)
            {
                MessageBox.Show("Only can delete Data Entry, should not delete other entry!");
                return;
            }

            DialogResult r = MessageBox.Show("Sure to delete " + ((Utils.BaseDataSection)tempTN.Tag).getListDisplayString() + " ?", "Delete Data Entry", MessageBoxButtons.OKCancel);
            if (r == DialogResult.OK)
            {
                // Nothing is refreshed here; any refresh comes through the callbacks the struct
                // was given when it was parsed.
                mBaseConfigFileStruct.removeDataEntry((Utils.BaseDataSection)tempTN.Tag);
            }
        }

        /// <summary>
        /// 菜单，设置特殊工具文件夹路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSettingSpecialPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Please select Special file path";
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                String tempFolderPath = fbd.SelectedPath;
                // setSpecialFolder decides whether the folder is usable, and on failure nothing is
                // stored.
                if (!mGlobalGenerateEfuseStructObject.setSpecialFolder(tempFolderPath))
                {
                    MessageBox.Show("Special path set failed, please confirm the path contain makefile.include.gen and otp.h file!");
                }
                else
                {
                    //获取实际的special字符串
                    String tempDoitPath = mGlobalGenerateEfuseStructObject.getSpecialFolder();
                    // Stores the path read back from the struct object rather than the dialog's
                    // own value.
                    Utils.InfoSaveManager.setSpecialFolder(tempDoitPath);

                    //缺省菜单删除
                    Utils.InfoSaveManager.deleteChipSetting();
                    // The saved chip setting is deleted and all chip check marks are cleared, so
                    // the next start-up takes initial's special-folder branch.
                    initialChipTypeCheck();

                    updateToolStripString();

                    mSpecialEfuseManager.initialAll();

                    MessageBox.Show("Special path set success, current path is: " + tempDoitPath);

                    // Reparses the current bytes under the new folder, if a file is open.
                    if (mCurrentConfigFileData != null)
                    {
                        ShowData(mCurrentConfigFileData);
                    }
                }
            }
        }

        /// <summary>
        /// 设置菜单栏中的芯片类型选择
        /// </summary>
        /// <param name="chipNumber"></param>
        /// <param name="firstType"></param>
        /// <param name="cutType"></param>
        private void updateMenuChipCheck(String chipNumber, int firstType, int cutType)
        {
            // Clears every mark first, so at most the matching parent and child end up checked.
            initialChipTypeCheck();
            String tempChipTypeStr = GlobalGenerateEfuseStructObject.getChipTypeString(chipNumber, firstType, cutType);
            foreach (ToolStripMenuItem menuItem in tsmiSettingChipType.DropDownItems)
            {
                // Example: chip number "1234", with getTypeString returning "b" for the first
                // type, gives parent text "1234B".
                String first = chipNumber + GlobalGenerateEfuseStructObject.getTypeString(firstType).ToUpper();
                if (menuItem.Text.ToString().Equals(first))
                {
                    menuItem.Checked = true;
                }

                foreach (ToolStripMenuItem child in menuItem.DropDownItems)
                {
                    if (child.Tag.ToString().Equals(tempChipTypeStr))
                    {
                        child.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// 恢复菜单中的芯片类型选择
        /// </summary>
        private void initialChipTypeCheck()
        {
            foreach (ToolStripMenuItem menuItem in tsmiSettingChipType.DropDownItems)
            {
                menuItem.Checked = false;
                foreach (ToolStripMenuItem child in menuItem.DropDownItems)
                {
                    child.Checked = false;
                }
            }
        }

        /// <summary>
        /// 芯片类型选择监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChipType_Click(object sender, EventArgs e)
        {
            // Parents and children are both tagged with a ChipInfoItem, so clicking a parent
            // applies the last item of its list.
            ToolStripMenuItem tempMenuItem = (ToolStripMenuItem)sender;
            Utils.ChipInfoItem tempChipInfoItem = (Utils.ChipInfoItem)tempMenuItem.Tag;
            String tempChipNumber = tempChipInfoItem.ChipNumber;
            int tempFirstType = tempChipInfoItem.FirstType;
            int tempCutType = tempChipInfoItem.CutType;
            setChipType(tempChipNumber, tempFirstType, tempCutType);
        }

        /// <summary>
        /// 设置芯片类型
        /// </summary>
        /// <param name="tempChipNumber"></param>
        /// <param name="tempFirstType"></param>
        /// <param name="tempCutType"></param>
        private void setChipType(String tempChipNumber, int tempFirstType, int tempCutType)
        {
            // A null chip number does nothing.
            if (tempChipNumber != null)
            {
                if (mGlobalGenerateEfuseStructObject.setChipType(tempChipNumber, tempFirstType, tempCutType))
                {
                    //初始化special list的解析方法
                    mSpecialEfuseManager.initialSpecialEfuseListByChipInfo(tempChipNumber, tempFirstType, tempCutType);

                    updateMenuChipCheck(tempChipNumber, tempFirstType, tempCutType);
                    // Saving the chip and deleting the folder makes the next start-up take
                    // initial's chip branch, because a saved chip number is checked first.
                    Utils.InfoSaveManager.saveChipSetting(tempChipNumber, tempFirstType, tempCutType);
                    Utils.InfoSaveManager.deleteSpecialFolder();
                    updateToolStripString();

                    MessageBox.Show("Chip type set success, current is: " + mGlobalGenerateEfuseStructObject.getChipTypeString());

                    // Reparses the current bytes under the new chip type, if a file is open.
                    if (mCurrentConfigFileData != null)
                    {
                        ShowData(mCurrentConfigFileData);
                    }
                }
                else
                {
                    // The message joins the chip number and both type strings. Example: chip
                    // "1234" with type strings "a" and "b" ends in "1234a-b_cut".
                    MessageBox.Show("Chip type set failed, not support chip type: rtl" + tempChipNumber + GlobalGenerateEfuseStructObject.getTypeString(tempFirstType) + "-" + GlobalGenerateEfuseStructObject.getTypeString(tempCutType) + "_cut");
                }
            }
        }

        /// <summary>
        /// 保存文件操作监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (mCurrentConfigFileData == null)
            {
                MessageBox.Show("No data need to save!");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "(*.*)|*.*";
            sfd.AddExtension = false;
            sfd.RestoreDirectory = true;
            // Splits at the platform's directory separator: "C:\\a\\f.bin" on Windows, "/a/f.bin"
            // elsewhere, gives directory "C:\\a" or "/a" and file name "f.bin".
            int tempIndex = mConfigFilePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            String tempPathDir = mConfigFilePath.Substring(0, tempIndex);
            String tempFileName = mConfigFilePath.Substring(tempIndex + 1, mConfigFilePath.Length - tempIndex - 1);
            sfd.FileName = tempFileName;
            sfd.InitialDirectory = tempPathDir;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // A file that cannot be opened or written shows its message. The dirty flag and
                // the path change only once the bytes are written, so a failed save still asks on
                // close.
                try
                {
                    // FileMode.Create overwrites an existing file, truncating it.
                    using (System.IO.FileStream fileStream = new System.IO.FileStream(sfd.FileName, System.IO.FileMode.Create))
                    {
                        // Write(byte[]) writes the raw bytes with no length prefix, so the file
                        // holds exactly the config bytes.
                        System.IO.BinaryWriter binaryWriter = new System.IO.BinaryWriter(fileStream);
                        try
                        {
                            binaryWriter.Write(mCurrentConfigFileData);
                            binaryWriter.Flush();
                            // Runs only after Write and Flush both return.
                            isDataUpdate = false;
                            mConfigFilePath = sfd.FileName;
                        }
                        catch (Exception e2)
                        {
                            MessageBox.Show(e2.Message.ToString());
                        }
                        finally
                        {
                            // Closing the writer also closes the stream, so the later Close and
                            // the using's Dispose have nothing left to release.
                            binaryWriter.Close();
                            fileStream.Close();
                        }
                    }
                }
                catch (Exception e3)
                {
                    // Catches failures in opening the file, such as a denied path, before any
                    // writer exists.
                    MessageBox.Show(e3.Message.ToString());
                }
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            deleteCurrentSelectDataEntry();
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with no unsaved edits proceeds without a prompt.
            if (isDataUpdate)
            {
                DialogResult dr = MessageBox.Show("Data had changed, Save and exit?", "Close Toast", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (DialogResult.Yes == dr)
                {
                    //覆盖默认的close操作
                    tsbSave.PerformClick();

                    // A cancelled or failed save leaves isDataUpdate set: the window stays open
                    // with the changes.
                    if (isDataUpdate)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // The handler is removed before Application.Exit, which raises FormClosing
                    // again. Without the removal, the prompt would repeat.
                    FormClosing -= Main_FormClosing;
                    Application.Exit();
                }
                else if (DialogResult.No == dr)
                {
                    FormClosing -= Main_FormClosing;
                    Application.Exit();
                }
                else
                {
                    // Cancel keeps the window open with the edits intact.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 新增Data Entry操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            if (mCurrentConfigFileData == null)
            {
                MessageBox.Show("Didn't initial, invalid operate!");
                return;
            }

            // A mode dialog comes first. Type 0 leads to a plain entry dialog, any other type to a
            // dialog built from the chosen special efuse section, and either one produces the
            // BaseDataSection that is added.
            AddDataEntryDialogWithModeSelect adews = new AddDataEntryDialogWithModeSelect();
            adews.ShowDialog(this);
            if (adews.DialogResult == DialogResult.OK)
            {
                int type = adews.DataType;
                SpecialEfuseSection ses = adews.SelectSpecialEfuseSection;
                if (type == 0)
                {
                    AddDataEntryDialog aded = new AddDataEntryDialog();
                    aded.ShowDialog(this);
                    if (aded.DialogResult == DialogResult.OK)
                    {
                        Utils.BaseDataSection bds = aded.DataEntry;
                        mBaseConfigFileStruct.addToDataEntry(bds);
                    }
                }
                else
                {
                    AddDataEntryDialogWithSpecial aded = new AddDataEntryDialogWithSpecial(ses);
                    aded.ShowDialog(this);
                    if (aded.DialogResult == DialogResult.OK)
                    {
                        Utils.BaseDataSection bds = aded.DataEntry;
                        // Remembers the special section's display text, so the rebuild triggered
                        // by the add reselects a node with that text. A plain add leaves the
                        // remembered text unchanged.
                        mLastSelectNodeText = ses.getListDisplayString();
                        mBaseConfigFileStruct.addToDataEntry(bds);
                    }
                }
            }
        }

        /// <summary>
        /// 拖动文件到Form中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; any other data shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.All;
            else e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// 拖动文件到Form中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_DragDrop(object sender, DragEventArgs e)
        {
            String[] file = (String[])e.Data.GetData(DataFormats.FileDrop, false);
            // Exactly one file must be dropped; otherwise a message shows and nothing opens.
            if (file.Length != 1)
            {
                MessageBox.Show("Current only support one Config file anylysis.");
                return;
            }

            String strFileName = file[0];
            OpenConfigFile(strFileName);
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so unsaved changes are asked about first.
            Close();
        }

        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            AboutDialog ad = new AboutDialog();
            ad.ShowDialog(this);
        }

        /// <summary>
        /// Upper-cased search text; null or empty matches every node.
        /// </summary>
        private String mSearchString = null;
        /// <summary>
        /// Created once and cleared on each text change, then refilled with matching node texts.
        /// </summary>
        private List<String> mSearchArray = null;

        private void tscbSearch_TextChanged(object sender, EventArgs e)
        {
            mSearchString = tscbSearch.Text.ToString().ToUpper();
            // The items are rebuilt on every text change from the tree, in depth-first order.
            tscbSearch.Items.Clear();
            if (mSearchArray == null)
            {
                mSearchArray = new List<string>();
            }
            else
            {
                mSearchArray.Clear();
            }
            insertToComboBoxFromTreeView(trvConfigFile.Nodes);

            foreach (String text in mSearchArray)
            {
                tscbSearch.Items.Add(text);
            }
            // Rebuilding the items can move the caret, so it is put back at the end of the text
            // for typing to continue.
            tscbSearch.SelectionStart = tscbSearch.Text.Length;
            tscbSearch.SelectionLength = 0;
        }

        private void insertToComboBoxFromTreeView(TreeNodeCollection tnc)
        {
            foreach (TreeNode tempTreeNode in tnc)
            {
                // A node qualifies when its upper-cased text contains the search text and none of
                // the three excluded markers, which are matched case-sensitively. Children are
                // searched whether or not their parent qualifies. Example: "ab" becomes "AB" and
                // matches a node "Xab".
                if ((mSearchString == null || mSearchString.Length == 0 || tempTreeNode.Text.ToString().ToUpper().Contains(mSearchString))
                    && !(tempTreeNode.Text.ToString().Contains("Length:") || tempTreeNode.Text.ToString().Contains("TelnezaBTConfigFile:")) && !tempTreeNode.Text.ToString().Contains("Signature:"))
                {
                    mSearchArray.Add(tempTreeNode.Text);
                }
                insertToComboBoxFromTreeView(tempTreeNode.Nodes);
            }
        }

        /// <summary>
        /// 搜索下拉框选择的项目响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tscbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the combo's text, which holds the chosen item once a selection is made.
            String ct = tscbSearch.Text.ToString();

            selectTreeViewFromText(trvConfigFile.Nodes, ct);
        }

        /// <summary>
        /// 从给定TNC选中指定字符串匹配的节点
        /// </summary>
        /// <param name="tnc"></param>
        /// <param name="item"></param>
        private void selectTreeViewFromText(TreeNodeCollection tnc, String item)
        {
            // Depth-first, exact and case-sensitive. The return only leaves the current level and
            // the levels above keep searching, so with duplicate texts a later match replaces the
            // selection.
            foreach (TreeNode tempTreeNode in tnc)
            {
                if (tempTreeNode.Text.ToString().Equals(item))
                {
                    // Setting null first makes even the already selected node raise AfterSelect
                    // again, which redraws the highlights and the detail panel.
                    trvConfigFile.SelectedNode = null;
                    trvConfigFile.SelectedNode = tempTreeNode;
                    return;
                }
                selectTreeViewFromText(tempTreeNode.Nodes, item);
            }
        }

        /// <summary>
        /// 添加右键菜单
        /// </summary>
        /// <param name="tag">节点携带的附属信息</param>
        /// <param name="showText"></param>
        /// <param name="cms"></param>
        /// <param name="callback"></param>
        private ToolStripMenuItem AddContextMenu(object tag, String showText, ToolStripItemCollection cms, EventHandler callback)
        {
            // "-" adds a separator and returns null, and null or empty text adds nothing and
            // returns null. Any other text adds a tagged item, with the click handler only when
            // one is given, and returns it.
            if ("-".Equals(showText))
            {
                ToolStripSeparator tsp = new ToolStripSeparator();
                cms.Add(tsp);
                return null;
            }
            else if (!String.IsNullOrEmpty(showText))
            {
                ToolStripMenuItem tsmi = new ToolStripMenuItem(showText);
                tsmi.Tag = tag;

                if (callback != null)
                    tsmi.Click += callback;

                cms.Add(tsmi);
                return tsmi;
            }
            return null;
        }

        #endregion

        /// <summary>
        /// 监听键盘事件相应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Ctrl+S reaches the form before the focused control and takes
            // the same save path as the toolbar button.
            if (e.Control && e.KeyCode == Keys.S)
            {
                tsbSave.PerformClick();
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private ToolStrip toolStrip1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmiFile;
        private ToolStripMenuItem tsmiOpenConfigFile;
        private ToolStripMenuItem tsmiSetting;
        private ToolStripButton tsbOpen;
        private ToolStripButton tsbAdd;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsslChipId;
        private ServiceController serviceController1;
        private OpenFileDialog openFileDialog1;
        private SplitContainer splitContainer1;
        private TreeView trvConfigFile;
        /// <summary>
        /// Panel1 holds the detail panel swapped in by initialDetailPanel, and Panel2 holds the bit
        /// display pane.
        /// </summary>
        private SplitContainer spcDisplayContainer;
        private BinaryRadixCharacterComboPane brccpConfigFileDisplayPanel;
        private ToolStripMenuItem tsmiSettingSpecialPath;
        private ToolStripMenuItem tsmiSettingChipType;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbSave;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbDelete;
        private ToolStripMenuItem tsmiSaveConfigFile;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tsmiExit;
        private ToolStripStatusLabel tsslSpecialFolder;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripMenuItem tsmiHelp;
        private ToolStripMenuItem tsmiAbout;
        /// <summary>
        /// Its "Search" cue text is set at the end of initial, after the designer has created it.
        /// </summary>
        private ToolStripComboBox tscbSearch;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel tsslCurrentSize;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, not
            // during finalisation.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the menu, toolbar, status bar and a split container with the tree on the left.
        /// On the right is a horizontal split: detail panels on top, bit pane below. The menu's
        /// open and save items share the toolbar buttons' handlers. AllowDrop enables
        /// drag-and-drop, and KeyPreview routes keys to Main_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.toolStrip1 = new ToolStrip();
            this.tsbOpen = new ToolStripButton();
            this.tsbSave = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsbAdd = new ToolStripButton();
            this.tsbDelete = new ToolStripButton();
            this.tscbSearch = new ToolStripComboBox();
            this.menuStrip1 = new MenuStrip();
            this.tsmiFile = new ToolStripMenuItem();
            this.tsmiOpenConfigFile = new ToolStripMenuItem();
            this.tsmiSaveConfigFile = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsmiExit = new ToolStripMenuItem();
            this.tsmiSetting = new ToolStripMenuItem();
            this.tsmiSettingChipType = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsmiSettingSpecialPath = new ToolStripMenuItem();
            this.tsmiHelp = new ToolStripMenuItem();
            this.tsmiAbout = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.tsslChipId = new ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tsslSpecialFolder = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.tsslCurrentSize = new ToolStripStatusLabel();
            this.serviceController1 = new ServiceController();
            this.openFileDialog1 = new OpenFileDialog();
            this.splitContainer1 = new SplitContainer();
            this.trvConfigFile = new TreeView();
            this.spcDisplayContainer = new SplitContainer();
            this.brccpConfigFileDisplayPanel = new BinaryRadixCharacterComboPane();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.spcDisplayContainer.Panel2.SuspendLayout();
            this.spcDisplayContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new Size(30, 30);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsbOpen,
                this.tsbSave,
                this.toolStripSeparator4,
                this.tsbAdd,
                this.tsbDelete,
                this.tscbSearch});
            this.toolStrip1.Location = new Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1249, 37);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbOpen
            // 
            this.tsbOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbOpen.Image = Properties.Resources.open;
            this.tsbOpen.ImageTransparentColor = Color.Magenta;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Size = new Size(34, 34);
            this.tsbOpen.Text = "Open Config File";
            this.tsbOpen.Click += new EventHandler(this.tsbOpen_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = Properties.Resources.save;
            this.tsbSave.ImageTransparentColor = Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new Size(34, 34);
            this.tsbSave.Text = "Save Config File";
            this.tsbSave.Click += new EventHandler(this.tsbSave_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 37);
            // 
            // tsbAdd
            // 
            this.tsbAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbAdd.Image = Properties.Resources.@add;
            this.tsbAdd.ImageTransparentColor = Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new Size(34, 34);
            this.tsbAdd.Text = "Add Data Entry";
            this.tsbAdd.Click += new EventHandler(this.tsbAdd_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbDelete.Image = Properties.Resources.delete;
            this.tsbDelete.ImageTransparentColor = Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new Size(34, 34);
            this.tsbDelete.Text = "Delete Data Entry";
            this.tsbDelete.Click += new EventHandler(this.tsbDelete_Click);
            // 
            // tscbSearch
            // 
            this.tscbSearch.Margin = new Padding(5, 0, 1, 0);
            this.tscbSearch.Name = "tscbSearch";
            this.tscbSearch.Size = new Size(200, 37);
            this.tscbSearch.ToolTipText = "Search data entry from current config setting";
            this.tscbSearch.SelectedIndexChanged += new EventHandler(this.tscbSearch_SelectedIndexChanged);
            this.tscbSearch.TextChanged += new EventHandler(this.tscbSearch_TextChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsmiFile,
                this.tsmiSetting,
                this.tsmiHelp});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1249, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsmiOpenConfigFile,
                this.tsmiSaveConfigFile,
                this.toolStripSeparator3,
                this.tsmiExit});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new Size(39, 21);
            this.tsmiFile.Text = "File";
            // 
            // tsmiOpenConfigFile
            // 
            this.tsmiOpenConfigFile.Image = Properties.Resources.open;
            this.tsmiOpenConfigFile.Name = "tsmiOpenConfigFile";
            this.tsmiOpenConfigFile.Size = new Size(173, 22);
            this.tsmiOpenConfigFile.Text = "Open Config File";
            this.tsmiOpenConfigFile.Click += new EventHandler(this.tsbOpen_Click);
            // 
            // tsmiSaveConfigFile
            // 
            this.tsmiSaveConfigFile.Image = Properties.Resources.save;
            this.tsmiSaveConfigFile.Name = "tsmiSaveConfigFile";
            this.tsmiSaveConfigFile.Size = new Size(173, 22);
            this.tsmiSaveConfigFile.Text = "Save Config File";
            this.tsmiSaveConfigFile.Click += new EventHandler(this.tsbSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(170, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new Size(173, 22);
            this.tsmiExit.Text = "Exit";
            this.tsmiExit.Click += new EventHandler(this.tsmiExit_Click);
            // 
            // tsmiSetting
            // 
            this.tsmiSetting.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsmiSettingChipType,
                this.toolStripSeparator1,
                this.tsmiSettingSpecialPath});
            this.tsmiSetting.Name = "tsmiSetting";
            this.tsmiSetting.Size = new Size(60, 21);
            this.tsmiSetting.Text = "Setting";
            // 
            // tsmiSettingChipType
            // 
            this.tsmiSettingChipType.Name = "tsmiSettingChipType";
            this.tsmiSettingChipType.Size = new Size(146, 22);
            this.tsmiSettingChipType.Text = "Chip Type";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(143, 6);
            // 
            // tsmiSettingSpecialPath
            // 
            this.tsmiSettingSpecialPath.Name = "tsmiSettingSpecialPath";
            this.tsmiSettingSpecialPath.Size = new Size(146, 22);
            this.tsmiSettingSpecialPath.Text = "Special Path";
            this.tsmiSettingSpecialPath.Click += new EventHandler(this.tsmiSettingSpecialPath_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsmiAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new Size(47, 21);
            this.tsmiHelp.Text = "Help";
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new Size(111, 22);
            this.tsmiAbout.Text = "About";
            this.tsmiAbout.Click += new EventHandler(this.tsmiAbout_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsslChipId,
                this.toolStripStatusLabel1,
                this.tsslSpecialFolder,
                this.toolStripStatusLabel2,
                this.tsslCurrentSize});
            this.statusStrip1.Location = new Point(0, 537);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1249, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslChipId
            // 
            this.tsslChipId.Name = "tsslChipId";
            this.tsslChipId.Size = new Size(53, 17);
            this.tsslChipId.Text = "Chip Id:";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(4, 17);
            // 
            // tsslSpecialFolder
            // 
            this.tsslSpecialFolder.Name = "tsslSpecialFolder";
            this.tsslSpecialFolder.Size = new Size(97, 17);
            this.tsslSpecialFolder.Text = "Special Folder: ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(961, 17);
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Text = "     ";
            // 
            // tsslCurrentSize
            // 
            this.tsslCurrentSize.Margin = new Padding(0, 3, 5, 2);
            this.tsslCurrentSize.Name = "tsslCurrentSize";
            this.tsslCurrentSize.Size = new Size(114, 17);
            this.tsslCurrentSize.Text = "Current Size(Byte):";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 62);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.trvConfigFile);
            this.splitContainer1.Panel2.Controls.Add(this.spcDisplayContainer);
            this.splitContainer1.Size = new Size(1249, 475);
            this.splitContainer1.SplitterDistance = 303;
            this.splitContainer1.TabIndex = 3;
            // 
            // trvConfigFile
            // 
            this.trvConfigFile.Dock = DockStyle.Fill;
            this.trvConfigFile.Location = new Point(0, 0);
            this.trvConfigFile.Name = "trvConfigFile";
            this.trvConfigFile.Size = new Size(303, 475);
            this.trvConfigFile.TabIndex = 0;
            this.trvConfigFile.AfterSelect += new TreeViewEventHandler(this.trvConfigFile_AfterSelect);
            this.trvConfigFile.KeyUp += new KeyEventHandler(this.trvConfigFile_KeyUp);
            // 
            // spcDisplayContainer
            // 
            this.spcDisplayContainer.BorderStyle = BorderStyle.FixedSingle;
            this.spcDisplayContainer.Dock = DockStyle.Fill;
            this.spcDisplayContainer.Location = new Point(0, 0);
            this.spcDisplayContainer.Name = "spcDisplayContainer";
            this.spcDisplayContainer.Orientation = Orientation.Horizontal;
            this.spcDisplayContainer.Panel2.Controls.Add(this.brccpConfigFileDisplayPanel);
            this.spcDisplayContainer.Size = new Size(942, 475);
            this.spcDisplayContainer.SplitterDistance = 241;
            this.spcDisplayContainer.TabIndex = 0;
            // 
            // brccpConfigFileDisplayPanel
            // 
            this.brccpConfigFileDisplayPanel.Dock = DockStyle.Fill;
            this.brccpConfigFileDisplayPanel.Location = new Point(0, 0);
            this.brccpConfigFileDisplayPanel.Name = "brccpConfigFileDisplayPanel";
            this.brccpConfigFileDisplayPanel.Size = new Size(940, 228);
            this.brccpConfigFileDisplayPanel.TabIndex = 0;
            // 
            // Main
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1249, 559);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Main";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Bt Config File Analysis";
            this.FormClosing += new FormClosingEventHandler(this.Main_FormClosing);
            this.DragDrop += new DragEventHandler(this.Main_DragDrop);
            this.DragEnter += new DragEventHandler(this.Main_DragEnter);
            this.KeyDown += new KeyEventHandler(this.Main_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.spcDisplayContainer.Panel2.ResumeLayout(false);
            this.spcDisplayContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
