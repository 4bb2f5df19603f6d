/*
 * List tags used when HTML is turned into Android spans. Unordered items get a leading margin plus
 * a bullet whose gap shrinks as nesting deepens. Ordered items get a running "n. " prefix and a
 * leading margin.
 */
using System;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Widget;
using Java.Lang;

namespace SetApp.Droid
{
    internal class UnorderedListTag : ListTag
    {
        /// <summary>
        /// Example with L as LIST_ITEM_INDENT_PX: at level 1 there is no leading margin and the
        /// bullet gap is INDENT_PX. At level 3 the leading margin is 2L, and the gap is INDENT_PX
        /// minus the bullet's own margin minus L.
        /// </summary>
        protected override Java.Lang.Object[] GetReplaces(IEditable text, int indentation)
        {
            var margin = CustomTagHandler.INDENT_PX;

            // Adjust margin depending on indentation level.
            if (indentation > 1)
            {
                margin = CustomTagHandler.INDENT_PX - CustomTagHandler.BULLET_SPAN.GetLeadingMargin(true);

                if (indentation > 2) margin -= (indentation - 2) * CustomTagHandler.LIST_ITEM_INDENT_PX;
            }

            return new Java.Lang.Object[]
            {
                new LeadingMarginSpanStandard((indentation - 1) * CustomTagHandler.LIST_ITEM_INDENT_PX),
                new BulletSpan(margin)
            };
        }
    }

    internal class OrderedListTag : ListTag
    {
        /// <summary>
        /// Number written before the next item. It starts at 1 unless another start index is given,
        /// and it goes up by one for each item.
        /// </summary>
        private int nextIdx;

        public OrderedListTag() : this(1)
        {
        }

        public OrderedListTag(int startIdx)
        {
            nextIdx = startIdx;
        }

        public override void OpenItem(IEditable text)
        {
            base.OpenItem(text);
            Android.Text.IEditableExtensions.Append(text, nextIdx++.ToString() + ". ");
        }

        /// <summary>
        /// With L as LIST_ITEM_INDENT_PX: level 1 gives 0. Level 2 gives L. Level 3 gives 2L minus
        /// L, which is L. Every level from 2 up therefore ends at L.
        /// </summary>
        protected override Java.Lang.Object[] GetReplaces(IEditable text, int indentation)
        {
            var margin = (indentation - 1) * CustomTagHandler.LIST_ITEM_INDENT_PX;

            if (indentation > 2) margin -= (indentation - 2) * CustomTagHandler.LIST_ITEM_INDENT_PX;

            return new[]
            {
                new LeadingMarginSpanStandard(margin)
            };
        }
    }
}
