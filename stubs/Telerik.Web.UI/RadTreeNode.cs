// Stand-in for Telerik.Web.UI: RadTreeNode (a tree view node) and TreeNodeExpandMode.
using System.Web.UI;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Unlike Telerik's class, this one has no child Nodes collection.
    /// </summary>
    public class RadTreeNode
    {
        public bool AllowEdit { get; set; }

        public string Text { get; set; }

        public string Value { get; set; }

        public AttributeCollection Attributes { get; } = new AttributeCollection(new StateBag());

        public bool Checked { get; set; }

        public TreeNodeExpandMode ExpandMode { get; set; }
    }

    public enum TreeNodeExpandMode
    {
        ClientSide,
        ServerSide,
        ServerSideCallBack,
        WebService
    }
}
