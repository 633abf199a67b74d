/*
 * Supplies every factory the docking extender asks for, so the panel builds its tab strips,
 * captions, splitters and dock windows from the small classes nested here. The constructor
 * registers this one object for all of them. The tab strip lays tabs side by side from their text
 * widths and paints plain rectangles. The caption fills with the active-caption colour and shows
 * the active content's tab text. The auto-hide strip stays hidden. The four drag-related factories
 * return null.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace WindowsApplication1
{
    /// <summary>
    /// 停靠面板的主题。DockPanelSuite 3.1.1 不带可用的主题，而 DockPanel.Theme 必须在显示任何窗口前设置。
    /// 标签页显示 TabText，单击激活，右键弹出标签页菜单；拖动停靠已关闭(DockPanel.AllowEndUserDocking)，
    /// 所以拖动时才用到的指示器和轮廓不会被创建。
    /// </summary>
    class DockTheme : ThemeBase,
        DockPanelExtender.IDockPaneStripFactory, DockPanelExtender.IDockPaneCaptionFactory,
        DockPanelExtender.IAutoHideStripFactory, DockPanelExtender.IAutoHideWindowFactory,
        DockPanelExtender.IDockPaneSplitterControlFactory, DockPanelExtender.IWindowSplitterControlFactory,
        DockPanelExtender.IDockWindowFactory, DockPanelExtender.IPaneIndicatorFactory,
        DockPanelExtender.IPanelIndicatorFactory, DockPanelExtender.IDockOutlineFactory,
        DockPanelExtender.IDockIndicatorFactory
    {
        public DockTheme()
        {
            // All eleven factory properties point at this same instance, so one theme object
            // answers every creation call from the panel.
            Extender.DockPaneStripFactory = this;
            Extender.DockPaneCaptionFactory = this;
            Extender.AutoHideStripFactory = this;
            Extender.AutoHideWindowFactory = this;
            Extender.DockPaneSplitterControlFactory = this;
            Extender.WindowSplitterControlFactory = this;
            Extender.DockWindowFactory = this;
            Extender.PaneIndicatorFactory = this;
            Extender.PanelIndicatorFactory = this;
            Extender.DockOutlineFactory = this;
            Extender.DockIndicatorFactory = this;
        }

        public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
        {
            return new TabStrip(pane);
        }

        public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane)
        {
            return new Caption(pane);
        }

        public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
        {
            return new AutoHideStrip(panel);
        }

        public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel panel)
        {
            return new DockPanel.AutoHideWindowControl(panel);
        }

        public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane)
        {
            return new DockPane.SplitterControlBase(pane);
        }

        public SplitterBase CreateSplitterControl(ISplitterHost host)
        {
            // The host argument is ignored; every window splitter is a bare SplitterBase.
            return new SplitterBase();
        }

        public DockWindow CreateDockWindow(DockPanel dockPanel, DockState dockState)
        {
            return new Window(dockPanel, dockState);
        }

        /// <summary>
        /// This and the next three factories give the panel no indicator, outline or dock-indicator
        /// object at all.
        /// </summary>
        public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase theme)
        {
            return null;
        }

        public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle style, ThemeBase theme)
        {
            return null;
        }

        public DockOutlineBase CreateDockOutline()
        {
            return null;
        }

        public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler dockDragHandler)
        {
            return null;
        }

        class Window : DockWindow
        {
            public Window(DockPanel dockPanel, DockState dockState) : base(dockPanel, dockState)
            {
            }
        }

        /// <summary>
        /// 标签页：文档区总是显示，工具窗口只有一个时不显示
        /// </summary>
        class TabStrip : DockPaneStripBase
        {
            public TabStrip(DockPane pane) : base(pane)
            {
                // ResizeRedraw repaints the whole strip whenever its size changes, since every tab
                // is laid out again on each paint. Double buffering keeps that full repaint from
                // flickering.
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            }

            protected override int MeasureHeight()
            {
                // Example: a tool-window pane with one tab gets height 0, which hides the strip. A
                // document pane with one tab and a 12-pixel font gets 12 + 8 = 20.
                return Appearance == DockPane.AppearanceStyle.ToolWindow && Tabs.Count <= 1 ? 0 : Font.Height + 8;
            }

            /// <summary>
            /// Nothing to do: tabs always start at x = 0 and are never scrolled.
            /// </summary>
            protected override void EnsureTabVisible(IDockContent content)
            {
            }

            protected override int HitTest(Point point)
            {
                // Linear scan that returns the index in Tabs of the first tab whose bounds contain
                // the point. It returns -1 when the point lies past the last tab or Tabs is empty.
                for (int i = 0; i < Tabs.Count; i++)
                {
                    if (GetTabBounds(Tabs[i]).Contains(point))
                    {
                        return i;
                    }
                }
                return -1;
            }

            /// <summary>
            /// The outline is just the tab's rectangle; index must be a valid position in Tabs.
            /// </summary>
            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(GetTabBounds(Tabs[index]));
                return path;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                // Each tab is its measured text width plus 16 pixels, placed back to back.
                // Example: texts 40 and 60 pixels wide give x = 0, width 56 and x = 56, width 76,
                // both as tall as the strip. A tab not found in Tabs gets Rectangle.Empty.
                int x = 0;
                foreach (Tab t in Tabs)
                {
                    int width = TextRenderer.MeasureText(t.Content.DockHandler.TabText, Font).Width + 16;
                    if (t == tab)
                    {
                        return new Rectangle(x, 0, width, Height);
                    }
                    x += width;
                }
                return Rectangle.Empty;
            }

            /// <summary>
            /// Any change reported by the pane just repaints the strip.
            /// </summary>
            protected override void OnRefreshChanges()
            {
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                foreach (Tab tab in Tabs)
                {
                    Rectangle bounds = GetTabBounds(tab);
                    // The active content's tab is filled with the window colour and the others
                    // with the control colour, so the active tab stands out.
                    e.Graphics.FillRectangle(tab.Content == DockPane.ActiveContent ? SystemBrushes.Window : SystemBrushes.Control, bounds);
                    // Width - 1 and Height - 1 keep the right and bottom border lines inside the
                    // rectangle, because DrawRectangle draws one pixel past the given size.
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                    TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, Font, bounds, SystemColors.ControlText);
                }
            }
        }

        /// <summary>
        /// 工具窗口的标题
        /// </summary>
        class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane) : base(pane)
            {
            }

            protected override int MeasureHeight()
            {
                // The caption is always the font height plus 6 pixels, e.g. 18 for a 12-pixel
                // font.
                return Font.Height + 6;
            }

            protected override void OnRefreshChanges()
            {
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, ClientRectangle);
                // With no active content, only the background is filled.
                if (DockPane.ActiveContent != null)
                {
                    // Text is drawn vertically centred and, with no horizontal flag, left aligned.
                    TextRenderer.DrawText(e.Graphics, DockPane.ActiveContent.DockHandler.TabText, Font, ClientRectangle, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter);
                }
            }
        }

        /// <summary>
        /// 自动隐藏的标签：程序不用自动隐藏，什么也不显示。它占满整个停靠面板，
        /// 而 Mono 不按它的 Region 裁剪，所以隐藏它，免得盖住停靠的窗口
        /// </summary>
        class AutoHideStrip : AutoHideStripBase
        {
            public AutoHideStrip(DockPanel panel) : base(panel)
            {
                Visible = false;
            }

            protected override int MeasureHeight()
            {
                return Font.Height + 8;
            }

            protected override IDockContent HitTest(Point point)
            {
                // No point ever hits a tab, so a click on this strip never selects content.
                return null;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                // Every tab reports empty bounds, so nothing here has size or position.
                return Rectangle.Empty;
            }
        }
    }
}
