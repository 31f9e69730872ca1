using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Shows tooltip contents, each updated with its data context, in a tooltip container.
    /// </summary>
    internal static class TooltipPresenter
    {
        /// <summary>
        /// Makes the contents the container's children, in order, updates them and shows the container at a
        /// point in the container's placement coordinates; no contents hides it.
        /// </summary>
        internal static void Show(CompositeCustomContent container, IList<KeyValuePair<CustomContent, object>> contents, double x, double y)
        {
            if (contents.Count == 0)
            {
                container.EnsureHidden();
                return;
            }

            for (int i = container.ChildContentCount - 1; i >= 0; i--)
            {
                CustomContent child = container.GetChildContentAtIndex(i);
                if (!Contains(contents, child))
                {
                    container.RemoveChildContentAtIndex(i);
                }
            }

            for (int i = 0; i < contents.Count; i++)
            {
                CustomContent content = contents[i].Key;
                container.OnBeforeUpdateChildContent(content);
                content.UpdateContent(contents[i].Value, new CustomContentUpdateInfo());
                if (container.GetChildContentAtIndex(i) != content)
                {
                    container.RemoveChildContent(content);
                    container.InsertChildContentAtIndex(content, i);
                }

                container.OnAfterUpdateChildContent(content);
            }

            container.UpdatePosition(x, y);
            container.EnsureShown();
        }

        private static bool Contains(IList<KeyValuePair<CustomContent, object>> contents, CustomContent content)
        {
            foreach (KeyValuePair<CustomContent, object> pair in contents)
            {
                if (pair.Key == content)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
