/*
 * Lays out a vertical menu of collapsible groups. Each child of this content node is a group
 * header named by its index, and each header holds a sub-group whose first child is a content node
 * of equally sized items. Start (or ResetPos) runs _init, which collects the headers, opens the
 * start groups, places every header from _getNodeTopSize and sets the content height; after that,
 * header Button clicks go through onTopMenuClick. A click toggles groups in openMenus, re-lays out
 * from the smaller of the clicked index and lastIndex, resizes the content and scrolls so the
 * group is in view, either at once or over tweenTime through Update. Open state lives only in
 * openMenus, and the add and delete methods keep its item counts current by hand.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DG.Tweening;


namespace Peldedor
{
    /// <summary>
    /// Group header names must parse as their own index, since placement and clicks use int.Parse
    /// on them; deleMenuChild renames later groups to keep this true.
    /// </summary>
    public class UIGroupMenu : MonoBehaviour
    {
        [Header("是否可以同时打开全部菜单")]
        public bool muchOpen = false;
        [Header("是否可以关闭所有菜单,一个不留")]
        public bool muchClose = false;
        [Header("是否需要滑动过程")]
        public bool slipping = false;
        /// <summary>
        /// The last clicked group, or an edited one while it is open. With muchOpen off, this is the
        /// group closed before another opens, and re-layout starts at the smaller of it and the new
        /// index.
        /// </summary>
        private int lastIndex = 0;
        [Header("菜单大小")]
        public Vector2 cellSize;
        [Header("内容间隔")]
        public Vector2 spacing;
        [Header("显示区域大小")]
        public Vector2 viewSize;
        [Header("移动结束时间")]
        public float tweenTime;
        //正在移动
        private bool contentMoveing = false;
        /// <summary>
        /// contentMove gates Update; contentMoveCount is the distance covered so far and
        /// contentMoveDis the signed target.
        /// </summary>
        private bool contentMove = false;
        private float contentMoveSpeed;
        private float contentMoveCount;
        private float contentMoveDis;
        //打开的group菜单索引
        private Dictionary<int, GroupMenu> openMenus = new Dictionary<int, GroupMenu>();
        [Header("当前打开的菜单索引")]
        public List<int> startOpenMenus = new List<int>();
        //所有的group节点
        private List<RectTransform> groupMenus = new List<RectTransform>();

        /// <summary>
        /// Rebuilds all state from the hierarchy; the attribute also puts it on the component's
        /// context menu in the editor.
        /// </summary>
        [ContextMenu("ResetPos")]
        public virtual void ResetPos()
        {
            _init();
        }
        public void Reset()
        {
        }
        /// <summary>
        /// The order matters: groups are collected before any opens, and opening comes before
        /// _setNodePos, because positions include the heights of open groups. Disabling the
        /// component stops Update until a slide begins.
        /// </summary>
        private void _init()
        {
            openMenus.Clear();
            //all menu group reset pos
            groupMenus.Clear();

            _getGroupMenus();

            _startOpenMenu();

            _setNodePos(0, groupMenus.Count - 1);

            _setContentSize();
            _initEvent();

            enabled = false;
            contentMove = false;
            contentMoveing = false;
        }
        /// <summary>
        /// Replaces any start list with this single index; it applies at the next _init.
        /// </summary>
        public void SetStartOpenMenu(int index)
        {
            if (startOpenMenus.Count > 0)
            {
                startOpenMenus.Clear();
            }
            startOpenMenus.Add(index);
        }
        private void _startOpenMenu()
        {
            // With no start group nothing opens and lastIndex keeps its value.
            if (startOpenMenus.Count < 1)
            {
                Debug.LogWarning("启动菜单为空，请检查");
                return;
            }
            // A list of several entries with muchOpen off is rejected whole, so no group opens.
            if (muchOpen == false && startOpenMenus.Count > 1)
            {
                Debug.LogWarning("设置为不可多级打开,然而启动菜单数量却大于1,请检查");
                return;
            }

            if (muchOpen == false && startOpenMenus.Count > 0)
            {
                _openGroupMenu(startOpenMenus[0],false);
            }
            else
            {
                for (int i = 0; i < startOpenMenus.Count; i++)
                {
                    _openGroupMenu(startOpenMenus[i],false);
                }
            }

            // The last start group becomes lastIndex, so the first click re-lays out from there or
            // from the clicked index, whichever is smaller.
            lastIndex = startOpenMenus[startOpenMenus.Count - 1];
        }
        private void _initEvent()
        {
            // RemoveAllListeners keeps repeated ResetPos calls from stacking handlers; each header
            // is expected to carry a Button.
            for (int i = 0; i < groupMenus.Count; i++)
            {
                Button button = groupMenus[i].GetComponent<Button>();
                button.onClick.RemoveAllListeners();
                // button is declared inside the loop, so each lambda captures its own header.
                button.onClick.AddListener(() => { onTopMenuClick(button.gameObject); });
            }
        }
        /// <summary>
        /// 设置索引区间位置
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        private void _setNodePos(int begin, int end)
        {
            // Both bounds are inclusive; each header's place depends only on its index and
            // openMenus.
            for (int i = begin; i <= end; i++)
            {
                _setGroupMenuPos(groupMenus[i]);
            }
        }

        /// <summary>
        /// Re-lays out headers from begin to the end without resizing the content.
        /// </summary>
        public void resetPos(int begin)
        {
            _setNodePos(begin, groupMenus.Count - 1);
        }
        private void _getGroupMenus()
        {
            // Only children with a RectTransform become groups. openMenus is empty at this point,
            // so every sub-group's content is laid out in its closed place, shifted up by its own
            // height.
            for (int i = 0; i < gameObject.transform.childCount; i++)
            {
                RectTransform rootNode = gameObject.transform.GetChild(i).GetComponent<RectTransform>();
                if (rootNode != null)
                {
                    groupMenus.Add(rootNode);
                    _setGroupMenuPos(rootNode);
                    setChildMenuPos(rootNode);
                }
            }
        }
        /// <summary>
        /// The child index i is used as the group index, which holds while child order and
        /// groupMenus agree.
        /// </summary>
        public void deleMenuChild(RectTransform rect)
        {
            for (int i = 0; i < gameObject.transform.childCount; i++)
            {
                if(rect.gameObject == gameObject.transform.GetChild(i).gameObject)
                {
                    Destroy(gameObject.transform.GetChild(i).gameObject);
                    // The later groups move up one index: their names, open entries and lastIndex
                    // follow, then they are placed again.
                    _closeGroupMenu(i);
                    groupMenus.RemoveAt(i);
                    for (int j = i; j < groupMenus.Count; j++)
                    {
                        groupMenus[j].name = j.ToString();
                        // Keys move down in ascending order, and key i is already free after
                        // _closeGroupMenu, so no entry is overwritten. Example: open {0, 3},
                        // deleting 1 gives {0, 2}.
                        if (openMenus.ContainsKey(j + 1))
                        {
                            openMenus.Add(j, openMenus[j + 1]);
                            openMenus.Remove(j + 1);
                        }
                    }
                    if (lastIndex > i)
                        lastIndex--;
                    _setNodePos(i, groupMenus.Count - 1);
                    _setContentSize();
                    break;
                }
            }
        }

        private void Start()
        {
            _init();
        }

        public void onTopMenuClick(GameObject data)
        {
            if (contentMoveing)
            {
                return;
            }

            // The header's name is its group index.
            int node = int.Parse(data.name);

            groupMenuHeadle(node);

            // Only the clicked group and lastIndex can have changed height, so headers above the
            // smaller of the two stay put. Example: lastIndex 4 and a click on 1 re-lay out 1
            // through the end.
            _setNodePos(lastIndex < node ? lastIndex : node, groupMenus.Count - 1);

            _setContentSize();

            // Runs after the resize, because the scroll checks read the new content size and group
            // tops.
            contentHeadle(node);

            lastIndex = node;
        }
        /// <summary>
        /// Toggles node. An open node closes only when another group is also open or muchClose is
        /// set; otherwise it falls through and stays open. Example with muchOpen off: group 0 open,
        /// lastIndex 0, clicking 2 closes 0 and opens 2.
        /// </summary>
        private void groupMenuHeadle(int node)
        {
            bool contains = openMenus.ContainsKey(node);

            if (contains)//包含
            {
                if (openMenus.Count > 1 || muchClose == true)//已经存在其他打开菜单
                {
                    _closeGroupMenu(node);
                    return;
                }
            }

            if (muchOpen == false)
            {
                _closeGroupMenu(lastIndex);
            }
            _openGroupMenu(node,false);
        }

        /// <summary>
        /// In content space, a larger y means scrolled further down. First, if the view bottom
        /// passes the content end, the content is pulled back by the gap, but not past its top (y 0).
        /// Example: y 300, view 500, content 700 gives a gap of 100, so y becomes 200.
        /// </summary>
        private void contentHeadle(int node)
        {
            float localY = transform.localPosition.y;
            float allSize = _getAllContentSize();

            float viewBottom = localY + viewSize.y;

            if (viewBottom - allSize >= 0)
            {
                float delya = Mathf.Min(viewBottom - allSize, localY);
                _setContentPos(-delya);
            }

            // Next the group is brought into view. viewTopPos is the header top measured from the
            // view top, and surplus is the view bottom minus the group's bottom, which is negative
            // when the group runs below the view.
            float viewTopPos = getViewTopPos(node);

            float surplus = _getSurplus(node);

            float mid = 0;
            // Header above the view: scroll up so it sits at the top. Example: header top 200 at y
            // 300 gives -100, so y becomes 200.
            if (viewTopPos < 0)//顶端在视野上方，
            {
                mid = viewTopPos;
            }
            else if (viewTopPos > 0 && surplus <= 0 && Mathf.Abs(surplus) >= viewTopPos)//底部在视野下面，且底部在视野上方
            {
                mid = viewTopPos;
            }
            else if (viewTopPos > 0 && surplus <= 0)//顶端在视野下方，且底部在视野下方
            {
                mid = -surplus;
            }

            // When mid is zero the content stays where the first clamp left it.
            if (slipping == true && mid != 0)
            {
                _setMoveParam(mid);
            }
            else if (slipping == false && mid != 0)
            {
                _setContentPos(mid);
            }
        }
        private float _getAllContentSize()
        {
            // _getNodeTopSize(Count + 1) counts one row too many; subtracting that row and the
            // trailing spacing leaves all rows plus the open contents.
            float allSzie = _getNodeTopSize(groupMenus.Count + 1);

            allSzie = allSzie - (cellSize.y + spacing.y) - spacing.y;

            return allSzie;
        }

        private void _setMoveParam(float dis)
        {
            // Enabling the component lets Update call MoveContent each frame until the distance is
            // covered.
            enabled = true;
            contentMoveing = true;
            contentMove = true;
            contentMoveCount = 0;
            contentMoveDis = dis;

            // Example: a distance of -120 over 0.4 seconds gives 300 units per second.
            contentMoveSpeed = Mathf.Abs(contentMoveDis) / tweenTime;
        }

        private void Update()
        {
            if (contentMove == true)
                MoveContent();
        }

        private void MoveContent()
        {
            float offSetDelya = contentMoveSpeed * Time.deltaTime;
            // The last step is cut to what remains, so the total moved equals the distance
            // exactly; then the component disables itself.
            if (contentMoveCount + offSetDelya >= Mathf.Abs(contentMoveDis))
            {
                offSetDelya = Mathf.Abs(contentMoveDis) - contentMoveCount;
                
                contentMove = false;
                contentMoveing = false;
                enabled = false;
            }
            contentMoveCount += offSetDelya;
            // The count runs on magnitudes; the sign of contentMoveDis is applied only to the
            // step.
            offSetDelya = contentMoveDis > 0 ? offSetDelya : offSetDelya * -1;

            RectTransform rootNode = gameObject.GetComponent<RectTransform>();
            Vector3 pos = rootNode.localPosition;
            pos.y += offSetDelya;
            rootNode.localPosition = pos;
        }

        private float _getSurplus(int node)
        {
            RectTransform rectTrans = gameObject.GetComponent<RectTransform>();

            Vector3 pos = rectTrans.localPosition;
            Vector2 size = rectTrans.sizeDelta;

            //得到底部的容器高度，
            float bottomDelya = _getNodeTopSize(node + 1); bottomDelya -= spacing.y;
            //内容高度
            float topDelya = Mathf.Abs(pos.y) + viewSize.y;

            return topDelya - bottomDelya;
        }

        private void _moveContent(float pos)
        {
            transform.DOLocalMoveY(pos, 0.3f);
        }
        /// <summary>
        /// Shifts by y rather than setting it; a positive y scrolls further down the list.
        /// </summary>
        private void _setContentPos(float y)
        {
            RectTransform rootNode = gameObject.GetComponent<RectTransform>();
            Vector3 pos = rootNode.localPosition;
            pos.y += y;
            rootNode.localPosition = pos;
        }

        private void _setContentSize()
        {
            // Example: 3 rows of 80 with 10 spacing and one open group of 200 give 4*90 + 200 - 90
            // - 10 = 460.
            float allSize = _getNodeTopSize(groupMenus.Count + 1);

            allSize = allSize - (cellSize.y + spacing.y) - spacing.y;

            RectTransform rootNode = gameObject.GetComponent<RectTransform>();

            Vector2 size = rootNode.sizeDelta;
            size.y = allSize;
            rootNode.sizeDelta = size;
        }

        /// <summary>
        /// Distance from the content top to the top of header node: one row per header before it,
        /// plus the item height of each open group before it. Example: rows of 80 with 10 spacing
        /// and group 1 open with 4 items of 50 put node 2 at 2*90 + 200 = 380.
        /// </summary>
        private float _getNodeTopSize(int node)
        {
            float nodeHeight = node * (cellSize.y + spacing.y);

            float childHeight = 0;

            for (int i = 0; i < node; i++)
            {
                if (openMenus.ContainsKey(i) == false)
                    continue;
                GroupMenu item = openMenus[i];
                childHeight += item.getContentSize();
            }

            return nodeHeight + childHeight;
        }

        /// <summary>
        /// 得到视野头部的位置
        /// </summary>
        /// <returns></returns>
        private float getViewTopPos(int node)
        {
            RectTransform rectTrans = gameObject.GetComponent<RectTransform>();
            Vector3 pos = rectTrans.localPosition;

            float nodeTop = _getNodeTopSize(node);

            // Positive when the header is below the view top.
            return nodeTop - pos.y;
        }

        /// <summary>
        /// Reads rootNode's first child and then that child's first child as the content; the first
        /// item's size stands for all items. With no items cellSize stays zero and the group adds
        /// no height. A new GroupMenu is built each time a group opens.
        /// </summary>
        private GroupMenu _getGroupMenu(RectTransform rootNode)
        {
            Transform subGroup = rootNode.GetChild(0);
            RectTransform content = subGroup.GetChild(0).GetComponent<RectTransform>();

            GroupMenu group = new GroupMenu();

            group.count = content.childCount;
            if (group.count > 0)
            {
                RectTransform node = content.GetChild(0).GetComponent<RectTransform>();
                group.cellSize = node.sizeDelta;
            }
            group.rect = content;
            
            return group;
        }
        /// <summary>
        /// Closing a group that is not open does nothing.
        /// </summary>
        private void _closeGroupMenu(int node)
        {
            if (openMenus.ContainsKey(node) == false)
            {
                return;
            }
            GroupMenu menu = openMenus[node];

            menu.close();
            openMenus.Remove(node);
        }
        /// <summary>
        /// True only when node is in range and both its sub-group and its content have children; it
        /// reads the transform child, not groupMenus.
        /// </summary>
        private bool _isExistChildMenu(int node)
        {
            if (node < 0 || node >= groupMenus.Count)
            {
                return false;
            }

            RectTransform rootNode = gameObject.transform.GetChild(node).GetComponent<RectTransform>();

            RectTransform subGroup = rootNode.GetChild(0).GetComponent<RectTransform>();

            if (subGroup == null || subGroup.childCount <= 0)
                return false;

            RectTransform content = subGroup.GetChild(0).GetComponent<RectTransform>();
            if (content == null || content.childCount <= 0)
                return false;

            return true;
        }
        /// <summary>
        /// course false snaps the content to its open place, while true leaves its position as it
        /// is. Indexes that are out of range or already open are logged and ignored.
        /// </summary>
        private void _openGroupMenu(int node,bool course)
        {
            if (node < 0 || node >= groupMenus.Count)
            {
                Debug.Log("索引错误，不在当前菜单组区间");
                return;
            }

            if (openMenus.ContainsKey(node))
            {
                Debug.Log("都已经打开了，还开个甚？");
                return;
            }

            GroupMenu openMenu = _getGroupMenu(groupMenus[node]);

            openMenu.open(course);
            openMenus.Add(node, openMenu);
        }

        private void _setGroupMenuPos(RectTransform rect)
        {
            if (rect == null)
                return;

            // The header's top goes at minus _getNodeTopSize(index), with x and z at zero.
            int index = int.Parse(rect.name);
            float topSize = _getNodeTopSize(index);

            Vector3 pos = Vector3.zero;
            pos.y = -topSize;
            rect.localPosition = pos;
        }
        /// <summary>
        /// Waits one frame, then lays out rect's sub-group.
        /// </summary>
        IEnumerator wait(RectTransform rect)
        {
            yield return 1;
            setChildMenuPos(rect);
        }
        /// <summary>
        /// parent is laid out as the group header here; openMenus counts and header positions are
        /// not updated.
        /// </summary>
        public void addChild(RectTransform parent, RectTransform child)
        {
            child.SetParent(parent);

            setChildMenuPos(parent);
        }
        /// <summary>
        /// As above, but rect is laid out as the group; counts and header positions are not
        /// updated.
        /// </summary>
        public void addChild(RectTransform parent, RectTransform child, RectTransform rect)
        {
            child.SetParent(parent);

            setChildMenuPos(rect);
        }
        public void addChildWithRect(RectTransform parent, RectTransform child, RectTransform rect)
        {
            child.SetParent(parent);

            // SetParent keeps the world size by changing localScale, so the scale is set back to
            // one.
            child.localScale = Vector3.one;

            setChildMenuPos(rect);

            int index = int.Parse(rect.name);
            // An open group's count was read when it opened, so it is raised by hand; a closed
            // group reads a fresh count when it next opens.
            if (openMenus.ContainsKey(index))
            {
                openMenus[index].count++;
            }

            // Re-lays out from the smaller of lastIndex and the edited group, because this group's
            // height changed.
            _setNodePos(lastIndex < index ? lastIndex : index, groupMenus.Count - 1);

            _setContentSize();
            if (openMenus.ContainsKey(index))
                lastIndex = index;
        }

        /// <summary>
        /// Only destroys obj; no layout or count change follows.
        /// </summary>
        public void delChild(RectTransform parent, RectTransform obj)
        {
            Destroy(obj.gameObject);
        }

        /// <summary>
        /// Destroy is deferred to the end of the frame, so obj is first taken out of its parent,
        /// or childCount would still count it here. The open count is lowered by hand.
        /// </summary>
        public void deleChild(RectTransform rect, RectTransform obj)
        {
            obj.SetParent(null);
            Destroy(obj.gameObject);

            setChildMenuPos(rect);

            int index = int.Parse(rect.name);
            if (openMenus.ContainsKey(index))
            {
                openMenus[index].count--;
            }

            _setNodePos(lastIndex < index ? lastIndex : index, groupMenus.Count - 1);

            _setContentSize();
            if (openMenus.ContainsKey(index))
                lastIndex = index;
        }

        /// <summary>
        /// rect is a group header. Its sub-group goes just below the header, as wide as the view
        /// and as tall as all items. The content inside sits at y 0 when the group is open and
        /// higher by the items' total height when closed, matching GroupMenu.open and close.
        /// </summary>
        public void setChildMenuPos(RectTransform rect)
        {
            if (rect.childCount <= 0)
                return;

            int index = int.Parse(rect.name);

            //root node
            RectTransform rootNode = rect.GetChild(0).GetComponent<RectTransform>();
            //content node
            RectTransform childGroup = rootNode.GetChild(0).GetComponent<RectTransform>();


            Vector3 rootNodepos = Vector3.zero;
            rootNodepos.y = -rect.sizeDelta.y;

            // With no items, the root size and position computed above are not applied.
            if (childGroup.childCount <= 0)
                return;

            RectTransform childGroupNode = childGroup.GetChild(0).GetComponent<RectTransform>();
            int count = childGroup.childCount;
            float cellSizeX = childGroupNode.sizeDelta.x;
            float cellSizeY = childGroupNode.sizeDelta.y;

            Vector2 rootNodeSize = new Vector2(viewSize.x, count * cellSizeY);
            // Top-left pivots make each y measure down from the top edge.
            rootNode.pivot = new Vector2(0, 1);
            rootNode.localPosition = rootNodepos;
            rootNode.sizeDelta = rootNodeSize;

            //content node
            Vector3 groupPos = Vector3.zero;
            groupPos.y = count * cellSizeY;
            Vector2 groupNodeSize = childGroup.sizeDelta;
            groupNodeSize.y = count * cellSizeY;
            childGroup.pivot = new Vector2(0, 1);
            if (openMenus.ContainsKey(index))
            {
                groupPos.y = 0;
            }

            childGroup.localPosition = groupPos;
            childGroup.sizeDelta = groupNodeSize;


            // Items stack downward by the first item's height and are centred in the view width.
            // Example: a view 400 wide with items of 300 by 50 gives x 50, and the third item sits
            // at y -100.
            for (int i = 0; i < count; i++)
            {
                RectTransform child = childGroup.GetChild(i).GetComponent<RectTransform>();
                Vector3 pos = Vector3.zero;
                pos.x = (viewSize.x - cellSizeX) * 0.5f;
                pos.y = -i * cellSizeY;
                child.pivot = new Vector2(0, 1);
                child.localPosition = pos;
            }
        }
    }

    /// <summary>
    /// Tracks one open group's content as count items of height cellSize.y; rect must be set before
    /// open or close.
    /// </summary>
    public class GroupMenu
    {
        public int count = 0;
        public RectTransform rect = null;
        public Vector2 cellSize = Vector2.zero;


        /// <summary>
        /// The height this group adds to the layout while open.
        /// </summary>
        public float getContentSize()
        {
            return count * cellSize.y;
        }
        /// <summary>
        /// Only course false moves anything.
        /// </summary>
        public void open(bool course)
        {
            if (course == false)
            {
                Vector3 pos = rect.localPosition;
                pos.y = 0;
                rect.localPosition = pos;
            }
        }
        /// <summary>
        /// Shifts the content up by its full height, the same closed place setChildMenuPos uses.
        /// </summary>
        public void close()
        {
            Vector3 pos = rect.localPosition;
            pos.y = count * cellSize.y;
            rect.localPosition = pos;
        }
    }
}
