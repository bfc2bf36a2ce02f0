/*
 * A fixed list item that carries only a display string; all three of its panel and selection hooks
 * do nothing. Data entries use it for their header fields.
 */
using System;

namespace LantaTo.Utils
{
    class BaseSimpleObject : BaseBTConfigObject
    {
        public BaseSimpleObject(String display)
        {
            setListDisplayString(display);
        }

        public override void initialDataSectionSelection(object tag) {return;}
        public override void initialDetailPanel() {return;}
        public override void initialDetailPanelUI() {return;}
    }
}
