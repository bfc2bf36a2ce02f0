/*
 * Builds and drives a panel holding a PropertyGrid, with an optional Save button, for editing a
 * section's variables. getHomePanel stores the callbacks and builds the controls only on its first
 * call, wiring the callbacks at that point. initialProperty sets the object the grid shows, and
 * initialItemSelection selects a property by its display name.
 */
using System;
using System.Windows.Forms;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction
{
    public class SpecialEfuseUI
    {
        #region 变量
        private Panel homePannel;
        private Panel savePannel;
        private Button btnSave;
        private Panel panelProperty;
        private PropertyGrid propertyGrid1;

        private EventHandler mSaveCallback;
        private SelectedGridItemChangedEventHandler mDataSelectionChangedCallback;
        public PropertyValueChangedEventHandler mPropertyValueChangedCallback;
        #endregion

        public System.Windows.Forms.Panel getHomePanel(EventHandler callback, SelectedGridItemChangedEventHandler dataSelectionChangedCallback, PropertyValueChangedEventHandler propertyValueChangedCallback)
        {
            mSaveCallback = callback;
            mDataSelectionChangedCallback = dataSelectionChangedCallback;
            mPropertyValueChangedCallback = propertyValueChangedCallback;

            // With a value-changed callback, edits are handled as they happen, so the Save button
            // is left out; this flag only matters before the first build.
            if(mPropertyValueChangedCallback != null)
            {
                isNeedShowSaveButton = false;
            }

            // Controls are created once; callbacks passed on later calls are stored but never
            // attached to events.
            if (homePannel == null)
            {
                this.InitializeComponent();
            }
            return homePannel;
        }

        /// <summary>
        /// 初始化右侧的编辑框
        /// </summary>
        /// <param name="cls"></param>
        public void initialProperty(PropertyManageCls cls)
        {
            propertyGrid1.SelectedObject = cls;
        }

        public void initialItemSelection(Property p)
        {
            String name = p.DisplayName;

            GridItem gi = findMatchGridItem(this.propertyGrid1, name);

            if (gi != null)
            {
                // Setting SelectedGridItem raises SelectedGridItemChanged, which reaches the
                // callback passed as dataSelectionChangedCallback.
                this.propertyGrid1.SelectedGridItem = gi;
            }
        }



        public GridItem findMatchGridItem(PropertyGrid propertyGrid, string text)
        {
            // The grid's root item is reached by walking up from the current selection; with no
            // selection there is nothing to search.
            GridItem parent = propertyGrid.SelectedGridItem;
            if (parent != null)
            {
                while (parent.GridItemType != GridItemType.Root)
                {
                    parent = parent.Parent;
                }
            }
            return parent == null ? null : findMatchGridItem(parent, text);
        }
        public GridItem findMatchGridItem(GridItem root, string text)
        {
            GridItemCollection subItems = root.GridItems;
            if (subItems != null && subItems.Count != 0)
            {
                // Searches depth-first from the root. Property items are matched by label, while
                // other items, such as categories, are searched inside. The first match wins, and
                // null is returned when none matches.
                foreach (GridItem child in subItems)
                {
                    if (child.GridItemType == GridItemType.Property)
                    {
                        if (text.Equals(child.Label))
                            return child;
                    }
                    else
                    {
                        GridItem ret = findMatchGridItem(child, text);
                        if (ret == null)
                            continue;
                        else
                            return ret;
                    }
                }
            }
            return null;
        }

        #region 初始化界面
        /// <summary>
        /// Read only inside InitializeComponent, so it has to be set before the first getHomePanel
        /// build.
        /// </summary>
        private bool isNeedShowSaveButton = true;
        private void InitializeComponent()
        {
            this.homePannel = new System.Windows.Forms.Panel();
            this.savePannel = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.panelProperty = new System.Windows.Forms.Panel();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.homePannel.Controls.Add(this.panelProperty);
            if(isNeedShowSaveButton)
                this.homePannel.Controls.Add(this.savePannel);
            this.homePannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.homePannel.Location = new System.Drawing.Point(0, 0);
            this.homePannel.Name = "homePannel";
            this.homePannel.Size = new System.Drawing.Size(577, 343);
            this.homePannel.TabIndex = 0;
            // 
            // savePannel
            // 
            this.savePannel.Controls.Add(this.btnSave);
            this.savePannel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.savePannel.Location = new System.Drawing.Point(0, 302);
            this.savePannel.Name = "savePannel";
            this.savePannel.Size = new System.Drawing.Size(577, 41);
            this.savePannel.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(490, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += mSaveCallback;
            // 
            // panelProperty
            // 
            this.panelProperty.Controls.Add(this.propertyGrid1);
            this.panelProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProperty.Location = new System.Drawing.Point(0, 0);
            this.panelProperty.Name = "panelProperty";
            this.panelProperty.Size = new System.Drawing.Size(577, 302);
            this.panelProperty.TabIndex = 1;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ControlLight;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(577, 302);
            this.propertyGrid1.TabIndex = 0;
            if (mDataSelectionChangedCallback != null)
            {
                propertyGrid1.SelectedGridItemChanged += mDataSelectionChangedCallback;
            }
            if (mPropertyValueChangedCallback != null)
            {
                propertyGrid1.PropertyValueChanged += mPropertyValueChangedCallback;
            }
        }
        #endregion

    }
}
