/*
 * Forms the abstract base for a special eFuse section built from bit-field variables, each a
 * SpecialEfuseVarDef read from and written to the section's data. initialSubEfuseSection loads
 * every variable from the current data, and initialSubListItem adds one list row per visible
 * variable. initialDetailPanel builds the property grid once from the variables. Grid edits flow
 * back through updateEfuseSectionBySubVariable followed by notifyDataChanged. Selections pass both
 * ways: choosing a grid property raises notifyDataSelectionChanged for its row, and choosing a row
 * selects the grid property.
 */
using System;
using System.Collections.Generic;
using LantaTo.Utils;
using LantaTo.PropertyManager;
using System.Windows.Forms;
using System.Drawing;


namespace LantaTo.SpecialEfuseStruction
{
    public abstract class SpecialEfuseSection : BaseEfuseSection
    {
        private bool isInitial;
        private int mDefStartBitOffset;
        private int mDefBitLength;

        private List<SpecialEfuseVarDef> mSpecialVarArray;
        public SpecialEfuseUI mSpecialEfuseUI;

        private byte[] mDefaultByteValue;

        public SpecialEfuseSection()
        {
            this.IsInitial = false;
            setListDisplayForeColor(Color.Blue);
            mSpecialVarArray = new List<SpecialEfuseVarDef>();
        }

        public abstract override void initialDetailPanelUI();

        public override void initialSubEfuseSection()
        {
            IsInitial = true;

            //遍历子变量，初始化
            foreach (SpecialEfuseVarDef var in mSpecialVarArray)
            {
                // Each variable reads its bits at DefDiffBit minus this base. With
                // mCurrentEfuseDiffOffset 2 the base is 16, so a variable at DefDiffBit 20 reads
                // bit 4 of the data.
                var.initial(getEfuseSectionRealData(), Math.Abs(mCurrentEfuseDiffOffset) * 8);
            }
        }

        /// <summary>
        /// 初始化时，使用默认的数据，用到默认的显示框，用于某个结构信息不存在时进行创建
        /// </summary>
        public void initialWithDefaultValue(byte[] startOffset, int length, string displayString, byte[] defaultValue)
        {
            // startOffset is a two-byte big-endian byte offset, turned into bits: {0x01, 0x02}
            // gives byte 258, which is bit 2064. length is in bytes, so 4 gives 32 bits.
            // startOffset needs at least two elements.
            this.DefStartBitOffset = ((startOffset[0] * 256) + startOffset[1]) * 8;
            this.DefBitLength = length * 8;
            setListDisplayString(displayString);
            DefaultByteValue = defaultValue;

        }

        public override void initialSubListItem()
        {
            initialListSubItems();

            foreach (SpecialEfuseVarDef val in mSpecialVarArray)
            {

                // Hidden variables get no row, so no grid selection can reach them; they are also
                // skipped when data is written back.
                if (!val.IsVisible)
                    continue;
                // The "Variable: " label must match the one propertyGrid1_SelectedGridItemChanged
                // builds from the grid label, or selections will not find their row.
                BaseSimpleObject obj = new BaseSimpleObject("Variable: " + val.DefVarName);
                obj.setListDisplayForeColor(getListDisplayForeColor());
                // The row start is the section start, plus the variable's DefDiffBit, plus the
                // signed byte shift in bits. Example: start bit 64, DefDiffBit 3 and shift 1 give
                // bit 75.
                obj.setStartOffsetBit(getStartOffsetBit() + (val.DefDiffBit + mCurrentEfuseDiffOffset * 8));
                obj.setLengthBit(val.DefLengthBit);

                // The Tag links the row back to its variable for initialDataSectionSelection.
                obj.Tag = val;

                this.addToListSubItems(obj);
            }
        }

        public bool IsInitial
        {
            get
            {
                return isInitial;
            }
            set
            {
                isInitial = value;
            }
        }

        public int DefStartBitOffset
        {
            get
            {
                return mDefStartBitOffset;
            }
            set
            {
                mDefStartBitOffset = value;
            }
        }

        public int DefBitLength
        {
            get
            {
                return mDefBitLength;
            }
            set
            {
                mDefBitLength = value;
            }
        }

        public byte[] DefaultByteValue
        {
            get
            {
                return mDefaultByteValue;
            }
            set
            {
                mDefaultByteValue = value;
            }
        }

        public void addToSpecialVarList(SpecialEfuseVarDef var1)
        {
            this.mSpecialVarArray.Add(var1);
        }

        public List<SpecialEfuseVarDef> getSpecialVarList()
        {
            return mSpecialVarArray;
        }

        private void btnDataSectionSave_Click(object sender, EventArgs e)
        {
            updateEfuseSectionBySubVariable();
            notifyDataChanged();
        }


        /// <summary>
        /// isFirstSelection swallows the first SelectedGridItemChanged. isUserSelection swallows
        /// the one raised when initialDataSectionSelection selects a grid item itself, so a row
        /// selection is not sent back as a new selection.
        /// </summary>
        private bool isFirstSelection = true;
        private bool isUserSelection = false;

        private void propertyGrid1_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {

            if (isFirstSelection || isUserSelection)
            {
                isFirstSelection = false;
                return;
            }

            PropertyGrid grid = (PropertyGrid)sender;

            if (grid.SelectedGridItem.GridItemType == GridItemType.Property)
            {
                string displayName = "Variable: " + grid.SelectedGridItem.Label;
                // Rows are matched by their display string; the first match sends its bit range
                // and the row object.
                foreach (BaseBTConfigObject obj in this.getListSubItems())
                {
                    if (obj.getListDisplayString().Equals(displayName))
                    {
                        notifyDataSelectionChanged(obj.getStartOffsetBit(), obj.getLengthBit(), obj);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// PropertyGrid Value changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void propertyGrid1_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            updateEfuseSectionBySubVariable();
            notifyDataChanged();
        }


        /// <summary>
        /// 初始化子结构数据为默认值
        /// </summary>
        public void initialSubVariableWithDefaultData()
        {
            // DefaultByteValue is set only by initialWithDefaultValue or its setter, and is null
            // until one of them runs.
            initial(DefaultByteValue, 0, 0, null, null, 0);
        }

        /// <summary>
        /// 根据编辑框中的内容更新efuse中的实际数据，用于修改efuse数据
        /// </summary>
        public void updateEfuseSectionBySubVariable()
        {
            // Visible variables write their values in list order. Each one starts from
            // getEfuseSectionRealData again and hands its result to updateEfuseSectionByData;
            // hidden variables are not written.
            foreach (SpecialEfuseVarDef var in mSpecialVarArray)
            {
                if (var.IsVisible)
                {
                    updateEfuseSectionByData(var.updateDataBySubValue(getEfuseSectionRealData(), Math.Abs(mCurrentEfuseDiffOffset) * 8));
                }
            }
        }


        public override void initialDetailPanel()
        {
            // The UI and its property list are built on the first call only, so variables added
            // later do not appear in the grid; initialDetailPanelUI runs on every call.
            if (this.mSpecialEfuseUI == null)
            {
                mSpecialEfuseUI = new SpecialEfuseUI();
                // Passing a non-null value-changed callback makes SpecialEfuseUI leave out the
                // Save button, so edits are applied as soon as a property changes.
                setDetailPanel(mSpecialEfuseUI.getHomePanel(this.btnDataSectionSave_Click, propertyGrid1_SelectedGridItemChanged, propertyGrid1_PropertyValueChanged));

                PropertyManageCls prop = new PropertyManageCls();
                foreach (SpecialEfuseVarDef val in mSpecialVarArray)
                {
                    prop.Add(val.getProperty());
                }

                mSpecialEfuseUI.initialProperty(prop);
            }

            initialDetailPanelUI();
        }

        public override void initialDataSectionSelection(Object tag)
        {
            foreach (BaseBTConfigObject obj in getListSubItems())
            {
                if (tag.Equals(obj))
                {
                    // Set around the grid selection so the SelectedGridItemChanged it raises is
                    // ignored. mSpecialEfuseUI must already exist, which requires
                    // initialDetailPanel to have run, and the row's Tag must be the
                    // SpecialEfuseVarDef that initialSubListItem stored.
                    isUserSelection = true;

                    SpecialEfuseVarDef var1 = (SpecialEfuseVarDef)obj.Tag;
                    mSpecialEfuseUI.initialItemSelection(var1.getProperty());

                    isUserSelection = false;
                    break;
                }
            }
        }

    }
}
