/*
 * Paints one cell of a ladder diagram at a time onto a GDI+ surface that ReSetGraphics supplies.
 * For each cell, DrawFunc records the row and column and derives the cell's geometry from its
 * rectangle. It then picks pen and brush colours from the node's error state, draws the vertical
 * link line, and dispatches on the node type to a shape routine. Comparison nodes span two cells:
 * the left half shows the first operand, the right half shows the second, and the sign sits on or
 * next to the shared edge. While the ladder is monitoring, live register values are overlaid as
 * text or as a filled highlight band. While comments are shown, the lower half of each cell
 * carries register comments.
 */
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.NewFolder2;
using ELSAREL.LorsaTix.PLCforms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Holds per-cell drawing state that DrawFunc refreshes each time, so one instance can be
    /// reused for every cell of the grid as long as cells are drawn one after another.
    /// </summary>
    public class DrawLadNode
    {
        /// <summary>
        /// Target surface; it stays null until ReSetGraphics is called, so any drawing before that
        /// call throws.
        /// </summary>
        Graphics graph;

        /// <summary>
        /// Shared outline pen. ChgBrColor sets it to the error red or ForeColor, and DrawRedMon can
        /// switch it to white for the rest of the cell.
        /// </summary>
        Pen pen;
        /// <summary>
        /// Replaced by ZoomIn_OutFontSize when the zoomed size differs from the current one.
        /// </summary>
        Font font;
        /// <summary>
        /// Text brush whose colour is rewritten per cell and also switched temporarily for monitor
        /// values.
        /// </summary>
        SolidBrush br = new SolidBrush(Color.Green);
        /// <summary>
        /// Brush for the monitor highlight band and for the per-operand values of box nodes.
        /// DrawRedMon re-reads its colour from LadColorForm.
        /// </summary>
        SolidBrush br_monitor = new SolidBrush(LadColorForm.L_monitor);
        

        /// <summary>
        /// Rectangle of the cell being drawn; SetNodeRectVar derives all the geometry fields below
        /// from it.
        /// </summary>
        Rectangle nodeRect = new Rectangle();
        /// <summary>
        /// Ladder whose LadNodes grid, row height, grid control and monitor flag are read while
        /// drawing.
        /// </summary>
        Lad     thisLad;
        PLC thisPLC;

        /// <summary>
        /// Row and column of the current cell, used to look up its node in thisLad.LadNodes.
        /// </summary>
        int thisRowIndex;
        int thisColIndex;
        /// <summary>
        /// Cell geometry recomputed by SetNodeRectVar: contact width offset, a third of the upper
        /// band's height, horizontal centre, and the vertical middle of the upper band.
        /// </summary>
        int Node_W_Top, Node_Y_ND_OUT, centreX, Node_H_CT_InOut;
        /// <summary>
        /// Number base passed to Convert.ToString for right-hand operand monitor values; 10 gives
        /// plain decimal.
        /// </summary>
        int iNumDecBase = 10;


        /// <summary>
        /// Node type of the current cell; Cal_Monitor_Color reads it to invert the highlight for
        /// negated contacts.
        /// </summary>
        NodeTypeEnum thisNodeType;
        /// <summary>
        /// Bottom of the symbol band. It equals the cell bottom when comments are hidden, and the
        /// cell's vertical middle when they are shown, leaving the lower half for comments.
        /// </summary>
        int nodeTopY = 1;

        /// <summary>
        /// Normal drawing colour for error-free nodes. The compare-left "=&gt;" text also checks it
        /// to choose between white and black.
        /// </summary>
        public Color ForeColor = Color.Black;
        /// <summary>
        /// Static, so one zoom level applies to every DrawLadNode instance; the base size is 8
        /// points.
        /// </summary>
        private static int FontSize = 8;

        private bool isShowComment = false;

        /// <summary>
        /// Slot layout for box nodes, filled by DrawND_BOX. Entries 0..n-1 hold the left x of each
        /// operand slot, and entry 9 holds the common slot width. DrawComment and DrawND_BOX_OPD
        /// reuse these values to align text under each operand.
        /// </summary>
        private float[] ND_RECT_X = new float[10];
        /// <summary>
        /// True only while a box node is being laid out with its operator name and separate operand
        /// slots. DrawFunc clears it for each cell, and DrawND_BOX clears it when the text is too
        /// wide.
        /// </summary>
        private bool DrawND_BOX_OP = false;
        /// <summary>
        /// Comment text brush; ChgBrColor refreshes its colour from LadColorForm.L_notes on each
        /// cell.
        /// </summary>
        private SolidBrush brComment = new SolidBrush(LadColorForm.L_notes);

        /// <summary>
        /// Scales the 8-point base font by z and rounds. For example, z = 1.5 gives 12 points, and
        /// z = 0.05 rounds to 0 and falls back to 8. A new Consolas font is created only when the
        /// rounded size differs from the current font's size.
        /// </summary>
        public void ZoomIn_OutFontSize(double z)
        {
            if (z == 1) FontSize = 8;
            else FontSize = (int)Math.Round(z * 8);
            if (FontSize == 0) FontSize = 8;
            if (FontSize != font.Size)
            {
                font = new Font("Consolas", FontSize, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Stores the ladder and PLC, then builds the initial font and pen. ReSetGraphics must
        /// still be called before drawing.
        /// </summary>
        public DrawLadNode(Lad mLad, PLC mPLC)
        {
            thisLad = mLad;
            thisPLC = mPLC;
            Init();
        }

        /// <summary>
        /// Switching comments on doubles the ladder's row height so the lower half can hold comment
        /// text; switching off halves it again. Setting the same value again returns early, so the
        /// height is never doubled twice. After a change the grid rows are resized and the grid is
        /// repainted.
        /// </summary>
        public bool IsShowComment
        {
            get { return isShowComment; }
            set {
                if (isShowComment == value) return;
                isShowComment = value;
                if (isShowComment)
                {
                    thisLad.DGRowHeight = thisLad.DGRowHeight * 2;
                }
                else
                {
                    thisLad.DGRowHeight = thisLad.DGRowHeight / 2;
                }
                thisLad.ResizeDGHeight(thisLad.DG.RowCount);
                thisLad.DG.Refresh();
            }
        }

        /// <summary>
        /// Picks the line and text colour for the current cell: red when the node's NodeInfo is not
        /// OK, otherwise ForeColor. It runs before any drawing in DrawFunc, so the link line and
        /// shape both use it.
        /// </summary>
        private void ChgBrColor()
        {
            if (thisLad.LadNodes[thisRowIndex, thisColIndex].NodeInfo != ErrCodeEnum.OK)
            {
                br.Color = Color.Red;
                pen.Color  = Color.Red;
            }
            else
            {
                br.Color = ForeColor;
                pen.Color = ForeColor;

            }
            brComment.Color = LadColorForm.L_notes;

        }
        /// <summary>
        /// Derives the geometry from the cell rectangle. Example: Left 0, Top 0, width 100, height
        /// 60, comments off gives nodeTopY 60, Node_W_Top 40, centreX 50, Node_Y_ND_OUT 20 and
        /// Node_H_CT_InOut 30. With comments on and height 120, nodeTopY is 60, so the symbol keeps
        /// the same numbers and the band from 60 to 120 is left for comments.
        /// </summary>
        private  void SetNodeRectVar(Rectangle a)
        {
            nodeRect = a;
            nodeTopY = nodeRect.Top + nodeRect.Height / (isShowComment ? 2 : 1);
            Node_W_Top = (nodeRect.Right - nodeRect.Left) * 2 / 5;
            centreX = (nodeRect.Right + nodeRect.Left) / 2;
            Node_Y_ND_OUT = (nodeTopY - nodeRect.Top) / 3;
            Node_H_CT_InOut = (nodeRect.Top + nodeTopY) / 2;
        }
        /// <summary>
        /// Sets the starting 8-point Consolas font and a black pen; the pen width line keeps the
        /// default width.
        /// </summary>
        private  void Init()
        {
            font = new Font("Consolas", 8, FontStyle.Regular);
            pen = new Pen(Color.Black);
            pen.Width = 1 * pen.Width;

        }
        /// <summary>
        /// Must be called before DrawFunc, and again whenever the paint surface changes.
        /// </summary>
        public void ReSetGraphics(Graphics initG)
        {
            graph = initG;

        }

        /// <summary>
        /// Fills the symbol band, inset 5 pixels left and right and 3 pixels top and bottom, with
        /// the monitor colour to show an active contact or coil. It then switches pen and brush to
        /// white, so the lines and text drawn afterwards for this cell show on top of the fill.
        /// That is why callers run it before drawing the symbol.
        /// </summary>
        private  void DrawRedMon()
        {
            br_monitor.Color = LadColorForm.L_monitor;

            graph.FillRectangle(br_monitor, nodeRect.Left+5, nodeRect.Top+3, nodeRect.Width-10, nodeTopY -nodeRect.Top - 6);

            br.Color = Color.White;
            pen.Color = Color.White;
            pen.Width = 1;
        }
        /// <summary>
        /// Entry point for one cell. The order matters: geometry first, because every routine reads
        /// it; then colours; then the box-slot flag is cleared so a previous box cell's layout is
        /// not reused. The link line is drawn before the shape.
        /// </summary>
        public void DrawFunc(int mRowIndex,int mColIndex,Rectangle mRect)
        {

            thisRowIndex = mRowIndex;
            thisColIndex = mColIndex;
            SetNodeRectVar(mRect);
            ChgBrColor();
            DrawND_BOX_OP = false;
            DrawConnectLine();
            
            // Each node type maps to one drawing routine; ND_NONE draws only the link line, and
            // types not listed draw nothing more.
            thisNodeType = thisLad.LadNodes[mRowIndex, mColIndex].NodeType;
            switch (thisNodeType )
            {
                case NodeTypeEnum.ND_NONE:
                    break;
                case NodeTypeEnum.ND_LIN:
                    DrawND_LIN();
                    break;
                case NodeTypeEnum.ND_INML:
                    DrawND_INML();
                    break;
                case NodeTypeEnum.ND_INOT:
                    DrawND_INOT();
                    break;
                case NodeTypeEnum.ND_EQ_Left:
                    DrawND_EQ_Left();
                    break;
                case NodeTypeEnum.ND_EQ_Right:
                    DrawND_EQ_Right();
                    break;
                case NodeTypeEnum.ND_GE_Left:
                    DrawND_GE_Left();
                    break;
                case NodeTypeEnum.ND_GE_Right:
                    DrawND_GE_Right();
                    break;
                case NodeTypeEnum.ND_NEQ_Left:
                    DrawND_NEQ_Left();
                    break;
                case NodeTypeEnum.ND_NEQ_Right:
                    DrawND_NEQ_Right();
                    break;
                case NodeTypeEnum.ND_NGE_Left:
                    DrawND_NGE_Left();
                    break;
                case NodeTypeEnum.ND_NGE_Right:
                    DrawND_NGE_Right();
                    break;
                case NodeTypeEnum.ND_DI:
                    DrawND_DI();
                    break;
                case NodeTypeEnum.ND_NDI:
                    DrawND_NDI();
                    break;

                case NodeTypeEnum.ND_LABEL:
                    DrawND_LABEL();
                    break;
                // Timer, counter parts and generic boxes share the box drawing.
                case NodeTypeEnum.ND_TMR:
                case NodeTypeEnum.ND_CN_Top2:
                case NodeTypeEnum.ND_CN_Top3:
                case NodeTypeEnum.ND_CN_Mid:
                case NodeTypeEnum.ND_CN_Frame:
                case NodeTypeEnum.ND_CN_Bottom:
                case NodeTypeEnum.ND_BOX:
                    DrawND_BOX();
                    break;

                case NodeTypeEnum.ND_OUT_Inst:
                    DrawND_OUT();
                    break;
                case NodeTypeEnum.ND_SET_Inst:
                    DrawND_SET();
                    break;
                case NodeTypeEnum.ND_RST_Inst:
                    DrawND_RST();
                    break;
                case NodeTypeEnum.ND_COMMENT:
                    DrawND_COMMENT();
                    break;
                case NodeTypeEnum.ND_G_Left:
                    DrawND_G_Left();
                    break;
                case NodeTypeEnum.ND_G_Right:
                    DrawND_G_Right();
                    break;
                case NodeTypeEnum.ND_LE_Left:
                    DrawND_LE_Left();
                    break;
                case NodeTypeEnum.ND_LE_Right:
                    DrawND_LE_Right();
                    break;
                case NodeTypeEnum.ND_UpPulse:
                    DrawND_UpPulse();
                    break;
                case NodeTypeEnum.ND_DownPulse:
                    DrawND_DownPulse();
                    break;
                case NodeTypeEnum.ND_OUTD_Inst:
                    DrawND_OUTD_Inst();
                    break;
                case NodeTypeEnum.ND_DW_EQ_Left:
                    DrawND_DW_EQ_Left();
                    break;
                case NodeTypeEnum.ND_DW_EQ_Right:
                    DrawND_DW_EQ_Right();
                    break;
                // Each double-word left half, whatever its comparison, is drawn by
                // DrawND_DW_EQ_Left, so its cell shows the operand and "=>" and only the right
                // half carries the comparison sign.
                case NodeTypeEnum.ND_DW_GE_Left:
                    DrawND_DW_EQ_Left();
                    break;
                case NodeTypeEnum.ND_DW_GE_Right:
                    DrawND_DW_GE_Right();
                    break;
                case NodeTypeEnum.ND_DW_NEQ_Left:
                    DrawND_DW_EQ_Left();
                    break;
                case NodeTypeEnum.ND_DW_NEQ_Right:
                    DrawND_DW_NEQ_Right();
                    break;
                case NodeTypeEnum.ND_DW_NGE_Left:
                    DrawND_DW_EQ_Left();
                    break;
                case NodeTypeEnum.ND_DW_NGE_Right:
                    DrawND_DW_NGE_Right();
                    break;
                case NodeTypeEnum.ND_DW_G_Left:
                    DrawND_DW_EQ_Left();
                    break;
                case NodeTypeEnum.ND_DW_G_Right:
                    DrawND_DW_G_Right();
                    break;
                case NodeTypeEnum.ND_DW_LE_Left:
                    DrawND_DW_EQ_Left();
                    break;
                case NodeTypeEnum.ND_DW_LE_Right:
                    DrawND_DW_LE_Right();
                    break;
                case NodeTypeEnum.ND_Inv:
                    DrawND_Inv();
                    break;



            }


        }

        /// <summary>
        /// Less-or-equal, double word: the "&lt;" of DrawND_DW_NGE_Right plus an underline. With R
        /// = 20 and r = 10, the extra stroke runs from (Left+1, 33) to (Left+18, 41).
        /// </summary>
        private  void DrawND_DW_LE_Right()
        {
            DrawND_DW_NGE_Right();
            int R = Node_W_Top/2;
            int r = R/2;
            graph.DrawLine(pen, nodeRect.Left+1, Node_H_CT_InOut+3, nodeRect.Left+ R-2, Node_H_CT_InOut +r + 1);
        }

        /// <summary>
        /// Greater-than, double word: two strokes meeting at the band middle, forming "&gt;"
        /// between the left edge and the data bar at Left+R. With R = 20 and r = 10, they run from
        /// y 22 and y 38 to (Left+18, 30).
        /// </summary>
        private void DrawND_DW_G_Right()
        {
            DrawData();
            int R = Node_W_Top / 2;
            int r = R / 2;
            graph.DrawLine(pen, nodeRect.Left + 1, Node_H_CT_InOut -r+2, nodeRect.Left +R-2 , Node_H_CT_InOut );
            graph.DrawLine(pen, nodeRect.Left + 1, Node_H_CT_InOut+r-2, nodeRect.Left + R - 2, Node_H_CT_InOut );
        }

        /// <summary>
        /// Less-than, double word: two strokes fanning out from (Left+1, middle) to Left+R-2,
        /// forming "&lt;". With R = 20, r = 10 and a middle of 30, they end at y 22 and y 38.
        /// </summary>
        private  void DrawND_DW_NGE_Right()
        {
            DrawData();
            int R = Node_W_Top / 2;
            int r = R / 2;
            graph.DrawLine(pen, nodeRect.Left + 1, Node_H_CT_InOut, nodeRect.Left + R - 2, Node_H_CT_InOut - r + 2);
            graph.DrawLine(pen, nodeRect.Left + 1, Node_H_CT_InOut, nodeRect.Left + R - 2, Node_H_CT_InOut + r - 2);

        }

        /// <summary>
        /// Not-equal, double word: the two bars of DrawND_DW_EQ_Right plus a slash whose ends are r
        /// = R/2 above and below the middle. With R = 20 it runs from (Left+1, 20) to (Left+18,
        /// 40).
        /// </summary>
        private  void DrawND_DW_NEQ_Right()
        {
            DrawND_DW_EQ_Right();
            int R = Node_W_Top / 2;
            int r = R / 2;
            graph.DrawLine(pen, nodeRect.Left + 1, Node_H_CT_InOut - r, nodeRect.Left + R-2, Node_H_CT_InOut  + r);

        }

        /// <summary>
        /// Greater-or-equal, double word: the "&gt;" plus an underline from (Left+1, middle+r+1) to
        /// (Left+R-2, middle+3).
        /// </summary>
        private  void DrawND_DW_GE_Right()
        {
            DrawND_DW_G_Right();
            int R = Node_W_Top / 2;
            int r = R / 2;
            graph.DrawLine(pen, nodeRect.Left + 1, Node_H_CT_InOut + r + 1, nodeRect.Left + R - 2, Node_H_CT_InOut  + 3);
        }

        /// <summary>
        /// Equal, double word: two horizontal bars R/4 above and below the band middle, drawn in
        /// the gap before the data bar at Left+R. With R = 20 they sit at y 25 and 35 and run from
        /// Left+1 to Left+16.
        /// </summary>
        private void DrawND_DW_EQ_Right()
        {
            DrawData();
            
            int R = Node_W_Top/2;
            int r = R/4;
            graph.DrawLine(pen, nodeRect.Left+1, Node_H_CT_InOut- r, nodeRect.Left+ R-4, Node_H_CT_InOut - r);
            graph.DrawLine(pen, nodeRect.Left+1, Node_H_CT_InOut+ r, nodeRect.Left+ R-4, Node_H_CT_InOut+ r);
          
        }

        /// <summary>
        /// Left half of every double-word comparison: the operand row plus "=&gt;" just right of
        /// the row's end bar, vertically centred on the band middle. It uses fixed white or black
        /// brushes chosen by ForeColor instead of br.
        /// </summary>
        private  void DrawND_DW_EQ_Left()
        {
            DrawRow();
            int R = Node_W_Top / 2;
            String f = "=>";
            SizeF size = graph.MeasureString(f,font);
            if(ForeColor == Color.White)  graph.DrawString(f, font, Brushes.White, nodeRect.Right - R + 1, Node_H_CT_InOut-size.Height/2);
            else graph.DrawString(f, font, Brushes.Black, nodeRect.Right - R + 1, Node_H_CT_InOut - size.Height / 2);
        }

        /// <summary>
        /// "&lt;" sign straddling the left edge of the right-half cell. With Node_Y_ND_OUT 20, wid
        /// is 5, and strokes run from (Left-5, 30) to (Left+5, 25) and to (Left+5, 35).
        /// </summary>
        private void DrawND_NGE_Right()
        {

            DrawData();
            int wid = Node_Y_ND_OUT / 4;

            graph.DrawLine(pen, nodeRect.Left - wid, Node_H_CT_InOut, nodeRect.Left + wid, nodeRect.Top + Node_Y_ND_OUT + wid );
            graph.DrawLine(pen, nodeRect.Left - wid, Node_H_CT_InOut, nodeRect.Left + wid, nodeTopY - Node_Y_ND_OUT- wid);

        }

        /// <summary>
        /// The same "&lt;" as DrawND_NGE_Right, but straddling the right edge of a left-half cell,
        /// so either half shows the sign at the shared boundary.
        /// </summary>
        private void DrawND_NGE_Left()
        {
            DrawRow();

            int wid = Node_Y_ND_OUT / 4;

            graph.DrawLine(pen, nodeRect.Right - wid, Node_H_CT_InOut, nodeRect.Right + wid, nodeRect.Top + Node_Y_ND_OUT + wid);
            graph.DrawLine(pen, nodeRect.Right - wid, Node_H_CT_InOut, nodeRect.Right + wid, nodeTopY - Node_Y_ND_OUT - wid);

        }
        /// <summary>
        /// "&lt;" plus an underline from (Left-wid, middle+wid) to (Left+wid,
        /// nodeTopY-Node_Y_ND_OUT), which is (-5, 35) to (5, 40) in the example geometry.
        /// </summary>
        private void DrawND_LE_Right()
        {
            DrawND_NGE_Right();
            int wid = Node_Y_ND_OUT / 4;
            graph.DrawLine(pen, nodeRect.Left - wid, Node_H_CT_InOut+wid, nodeRect.Left + wid, nodeTopY - Node_Y_ND_OUT);

        }
        private void DrawND_LE_Left()
        {
            DrawND_NGE_Left();
            int wid = Node_Y_ND_OUT / 4;
            graph.DrawLine(pen, nodeRect.Right - wid, Node_H_CT_InOut + wid, nodeRect.Right + wid, nodeTopY - Node_Y_ND_OUT );

        }
        /// <summary>
        /// "=" plus a slash from the top of the symbol (Top+Node_Y_ND_OUT) down to its bottom
        /// (nodeTopY-Node_Y_ND_OUT), spanning 5 pixels either side of the left edge.
        /// </summary>
        private  void DrawND_NEQ_Right()
        {
            DrawND_EQ_Right();
            int wid = Node_Y_ND_OUT / 4;
            graph.DrawLine(pen, nodeRect.Left - wid, nodeRect.Top + Node_Y_ND_OUT, nodeRect.Left + wid, nodeTopY - Node_Y_ND_OUT);
        }

        private   void DrawND_NEQ_Left()
        {
            DrawND_EQ_Left();
            int wid = Node_Y_ND_OUT / 4;
            graph.DrawLine(pen, nodeRect.Right - wid, nodeRect.Top + Node_Y_ND_OUT, nodeRect.Right + wid, nodeTopY - Node_Y_ND_OUT );

        }
        /// <summary>
        /// "&gt;" at the left edge: strokes from (Left-wid, 25) and (Left-wid, 35) meet at
        /// (Left+wid, 30) in the example geometry.
        /// </summary>
        private  void DrawND_G_Right()
        {
            DrawData();
            int wid = Node_Y_ND_OUT / 4;
            graph.DrawLine(pen, nodeRect.Left - wid, nodeRect.Top + Node_Y_ND_OUT + wid, nodeRect.Left + wid, Node_H_CT_InOut);
            graph.DrawLine(pen, nodeRect.Left - wid, nodeTopY - Node_Y_ND_OUT - wid, nodeRect.Left + wid, Node_H_CT_InOut);
        }

        private  void DrawND_G_Left()
        {
            DrawRow();
            int wid = Node_Y_ND_OUT / 4;
            graph.DrawLine(pen, nodeRect.Right - wid, nodeRect.Top + Node_Y_ND_OUT + wid, nodeRect.Right + wid, Node_H_CT_InOut);
            graph.DrawLine(pen, nodeRect.Right - wid, nodeTopY - Node_Y_ND_OUT - wid, nodeRect.Right + wid, Node_H_CT_InOut);

            
        }
        /// <summary>
        /// "&gt;" plus an underline from (Right-wid, 40) to (Right+wid, 35) in the example
        /// geometry.
        /// </summary>
        private  void DrawND_GE_Left()
        {
            DrawND_G_Left();
            int wid = Node_Y_ND_OUT / 4;
            graph.DrawLine(pen, nodeRect.Right - wid, nodeTopY - Node_Y_ND_OUT , nodeRect.Right + wid, Node_H_CT_InOut + wid);
        }
        private  void DrawND_GE_Right()
        {
            DrawND_G_Right();
            int wid = Node_Y_ND_OUT / 4;
            graph.DrawLine(pen, nodeRect.Left - wid, nodeTopY - Node_Y_ND_OUT , nodeRect.Left + wid, Node_H_CT_InOut + wid);
        }
        /// <summary>
        /// "=" as two short bars wid/2 above and below the middle, starting at the left edge. With
        /// wid 5, wid1 is 2 and the bars are at y 28 and 32.
        /// </summary>
        private  void DrawND_EQ_Right()
        {
            DrawData();
            int wid = Node_Y_ND_OUT / 4;
            int wid1 = wid / 2;
            graph.DrawLine(pen, nodeRect.Left, Node_H_CT_InOut - wid1, nodeRect.Left + wid, Node_H_CT_InOut  - wid1);
            graph.DrawLine(pen, nodeRect.Left, Node_H_CT_InOut+ wid1, nodeRect.Left + wid, Node_H_CT_InOut+ wid1);
        }

       
        /// <summary>
        /// Mirror of DrawND_EQ_Right: the bars end at this cell's right edge, so the two halves
        /// join into one wider "=".
        /// </summary>
        private void DrawND_EQ_Left()
        {
            DrawRow();
            int wid = Node_Y_ND_OUT / 4;
            int wid1 = wid / 2;
            graph.DrawLine(pen, nodeRect.Right - wid, Node_H_CT_InOut - wid1, nodeRect.Right, Node_H_CT_InOut - wid1);
            graph.DrawLine(pen, nodeRect.Right - wid, Node_H_CT_InOut+ wid1, nodeRect.Right, Node_H_CT_InOut+ wid1);
        }
        /// <summary>
        /// Vertical link to the rows below or above, drawn on the cell's left edge. DOWN runs from
        /// the band middle to the cell bottom, UP from the top to the middle, and BOTH covers the
        /// full height. Any other value draws nothing.
        /// </summary>
        public void DrawConnectLine()
        {
            if (thisLad.LadNodes[thisRowIndex, thisColIndex].ConnectLineType == ConnectLineTypeEnum.DOWN)
                graph.DrawLine(pen, nodeRect.Left, Node_H_CT_InOut, nodeRect.Left, nodeRect.Bottom);
            else if (thisLad.LadNodes[thisRowIndex, thisColIndex].ConnectLineType == ConnectLineTypeEnum.UP)
                graph.DrawLine(pen, nodeRect.Left, nodeRect.Top, nodeRect.Left, Node_H_CT_InOut);
            else if (thisLad.LadNodes[thisRowIndex, thisColIndex].ConnectLineType == ConnectLineTypeEnum.BOTH)
                graph.DrawLine(pen, nodeRect.Left, nodeRect.Top, nodeRect.Left, nodeRect.Bottom);

        }
        /// <summary>
        /// Left half of a comparison: operand 0 as the label, a line from the left edge to an end
        /// bar at Right - Node_W_Top/2, then the live value of operand 0 and its comment. For width
        /// 100, the bar is at x 80.
        /// </summary>
        private  void DrawRow()
        {
            DrawOperand(0);
            int drawNodeRight = nodeRect.Right - Node_W_Top / 2;
            graph.DrawLine(pen, nodeRect.Left, Node_H_CT_InOut, drawNodeRight, Node_H_CT_InOut);
            graph.DrawLine(pen, drawNodeRight, nodeRect.Top + Node_Y_ND_OUT, drawNodeRight, nodeTopY - Node_Y_ND_OUT);
            Draw_ND_OUT_INSTLIST(true);
            if (isShowComment)
            {
                DrawComment(0);
            }
        }
        /// <summary>
        /// Right half of a comparison: operand 1 as the label, a start bar at Left + Node_W_Top/2
        /// (x 20 for width 100) with a line to the right edge, then operand 1's live value and its
        /// comment.
        /// </summary>
        private  void DrawData()
        {
            DrawOperand(1);
            int nodeLeft = nodeRect.Left + Node_W_Top / 2;
            graph.DrawLine(pen, nodeLeft, Node_H_CT_InOut, nodeRect.Right, Node_H_CT_InOut);
            graph.DrawLine(pen, nodeLeft, nodeRect.Top + Node_Y_ND_OUT, nodeLeft, nodeTopY - Node_Y_ND_OUT);
            Draw_ND_OUT_INSTLIST(false);
            if (isShowComment)
            {
                DrawComment(1);
            }
        }
        /// <summary>
        /// Contact with a downward arrow: a vertical stroke through centreX from the top to the
        /// bottom of the symbol, with a 4-pixel arrowhead at the bottom.
        /// </summary>
        private  void DrawND_DownPulse()
        {
            DrawND_INML();
            int top = nodeRect.Top + Node_Y_ND_OUT;
            int buttom = nodeTopY - Node_Y_ND_OUT;
            graph.DrawLine(pen, centreX, top, centreX, buttom);
            graph.DrawLine(pen, centreX, buttom, centreX - 4, buttom - 4);
            graph.DrawLine(pen, centreX, buttom, centreX + 4, buttom - 4);
        }
        /// <summary>
        /// Contact with an upward arrow: the same centre stroke with the 4-pixel arrowhead at the
        /// top.
        /// </summary>
        private  void DrawND_UpPulse()
        {
            DrawND_INML();
            
            int top = nodeRect.Top + Node_Y_ND_OUT;
            int buttom = nodeTopY - Node_Y_ND_OUT;
            graph.DrawLine(pen, centreX, top, centreX, buttom);
            graph.DrawLine(pen, centreX, top, centreX - 4, top + 4);
            graph.DrawLine(pen, centreX, top, centreX + 4, top + 4);
        }
        /// <summary>
        /// Output coil with "=&gt;" centred inside it.
        /// </summary>
        private  void DrawND_OUTD_Inst()
        {
            DrawND_OUT();
            SizeF txtwidth = graph.MeasureString("=>", font);

            graph.DrawString("=>", font, br, centreX - txtwidth.Width / 2, Node_H_CT_InOut - txtwidth.Height / 2);


        }
        /// <summary>
        /// Free-text comment cell: its text is drawn 5 pixels from the left and vertically centred
        /// over the whole cell height, using the comment brush.
        /// </summary>
        private  void DrawND_COMMENT()
        {
            string a = thisLad.LadNodes[thisRowIndex, thisColIndex].Comment;
            SizeF Size = graph.MeasureString(a, font);
            graph.DrawString(a, font, brComment, nodeRect.Left + 5, nodeRect.Top + (nodeRect.Height - Size.Height) / 2);



        }
        /// <summary>
        /// Coil with "RESET" centred on the symbol.
        /// </summary>
        private  void DrawND_RST()
        {
            DrawND_OUT();
            SizeF txtwidth = graph.MeasureString("RESET", font);

            graph.DrawString("RESET", font, br, centreX - txtwidth.Width / 2, Node_H_CT_InOut - txtwidth.Height / 2);


        }
        /// <summary>
        /// Coil with "SET" centred on the symbol.
        /// </summary>
        private  void DrawND_SET()
        {
            DrawND_OUT();
            SizeF txtwidth = graph.MeasureString("SET", font);

            graph.DrawString("SET", font, br, centreX - txtwidth.Width / 2, Node_H_CT_InOut - txtwidth.Height / 2);



        }

        /// <summary>
        /// Label-style instruction box. Monitor highlighting is applied for all operators except
        /// the listed arithmetic, comparison and MIN/MAX/LIMIT ones.
        /// </summary>
        private  void DrawND_LABEL()
        {
            String Inst;
            switch (thisLad.LadNodes[thisRowIndex, thisColIndex].Operator)
            {
                case "=":
                case "+":
                case "-":
                case "*":
                case "/":
                case "<":
                case ">":
                case "<=":
                case ">=":
                case "MIN":
                case "MAX":
                case "LIMIT":
                    break;
                default:
                    Cal_Monitor_Color();
                    break;
            }
            // Frame inset 5 pixels on each side of the symbol band.
            graph.DrawRectangle(pen, nodeRect.Left + 5, nodeRect.Top + 5, nodeRect.Width - 10, nodeTopY- nodeRect.Top - 10);
            Inst = thisLad.LadNodes[thisRowIndex, thisColIndex].GetStrInstList();
            // Spaces become '\r' before measuring, so the measured size matches the drawn string
            // when centring it.
            Inst = Inst.Replace(" ", "\r");

            SizeF txtSize = graph.MeasureString(Inst, font);
            graph.DrawString(Inst, font, br, centreX - txtSize.Width / 2, Node_H_CT_InOut - txtSize.Height / 2);
           
            if (isShowComment)
            {
                // Only a MOV label draws a comment, taken from its operand 0.
                if (thisLad.LadNodes[thisRowIndex, thisColIndex].Operator == "MOV") DrawComment(0);

            }
        }

        /// <summary>
        /// Negated variant of DrawND_DI: the same slash as DrawND_INOT drawn over it. In the
        /// example geometry it runs from (36, 40) to (64, 20).
        /// </summary>
        private  void DrawND_NDI()
        {
            DrawND_DI();
            graph.DrawLine(pen, nodeRect.Left + Node_W_Top - 4, nodeTopY -Node_Y_ND_OUT, nodeRect.Right - + Node_W_Top + 4, nodeRect.Top + Node_Y_ND_OUT);
    

        }

        /// <summary>
        /// Contact with "=&gt;" inside, placed a third of its width left of centre.
        /// </summary>
        private  void DrawND_DI()
        {
            DrawND_INML();
            SizeF txtwidth = graph.MeasureString("=>", font);

            graph.DrawString("=>", font, br, centreX - txtwidth.Width /3, Node_H_CT_InOut - txtwidth.Height / 2);

            
        }

        /// <summary>
        /// Draws the given operand's text centred horizontally in the strip above the symbol, whose
        /// height is Node_Y_ND_OUT. With a 20-pixel strip and 12-pixel text, the text starts at Top
        /// + 4.
        /// </summary>
        private void DrawOperand(int index)
        {
            string operand = thisLad.LadNodes[thisRowIndex, thisColIndex].GetStrOperand(index);
            SizeF txtSize = graph.MeasureString(operand, font);
            graph.DrawString(operand, font, br, nodeRect.Left + (nodeRect.Width - txtSize.Width) / 2, nodeRect.Top + (Node_Y_ND_OUT - txtSize.Height) / 2);
        }

        /// <summary>
        /// Function or timer box: 6-pixel stubs on both sides and a box of width X across the
        /// middle third of the band. For width 100, X is 88 and the box spans y 20 to 40. Custom
        /// function nodes are filled blue, nodes whose IsMC() is true are filled green, and the
        /// rest are outlined.
        /// </summary>
        private void DrawND_BOX()
        {
            DrawND_BOX_OP = true;
            int size = 6;
            int X = nodeRect.Width - 2 * size;
            graph.DrawLine(pen, nodeRect.Left, Node_H_CT_InOut, nodeRect.Left + size, Node_H_CT_InOut);
            graph.DrawLine(pen, nodeRect.Right - size, Node_H_CT_InOut, nodeRect.Right-2 , Node_H_CT_InOut);
            bool isCustom = false;
            if (thisLad.LadNodes[thisRowIndex, thisColIndex].IsCFuncNode(thisPLC))
            {
                isCustom = true;
                graph.DrawRectangle(pen, nodeRect.Left + size - 1, nodeRect.Top + Node_Y_ND_OUT - 1, X, Node_Y_ND_OUT+2);
                graph.FillRectangle(Brushes.CornflowerBlue, nodeRect.Left + size, nodeRect.Top + Node_Y_ND_OUT, X-1, Node_Y_ND_OUT + 1);

            }
            else if (thisLad.LadNodes[thisRowIndex, thisColIndex].IsMC())
            {
                graph.DrawRectangle(pen, nodeRect.Left + size -1, nodeRect.Top + Node_Y_ND_OUT-1, X, Node_Y_ND_OUT + 2);
                graph.FillRectangle(Brushes.DarkSeaGreen, nodeRect.Left + size, nodeRect.Top + Node_Y_ND_OUT , X-1, Node_Y_ND_OUT + 1);

            }
            else graph.DrawRectangle(pen, nodeRect.Left + size, nodeRect.Top + Node_Y_ND_OUT, X, Node_Y_ND_OUT);
            // If the instruction text fits in X, the operator name and operands are laid out in
            // slots. Otherwise the slot layout is turned off and the text is broken at spaces and
            // centred.
            string A = thisLad.LadNodes[thisRowIndex, thisColIndex].GetStrInstList();
            SizeF txtSize = graph.MeasureString(A, font);
            float TextLeft = nodeRect.Left + size + (X - txtSize.Width) / 2;
            if(txtSize.Width> X)
            {
                
                DrawND_BOX_OP = false;
                A = A.Replace(" ", "\r");
                txtSize = graph.MeasureString(A, font);
            }
            if(DrawND_BOX_OP)
            {
                StringFormat sf = new StringFormat();
                sf.LineAlignment= StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;
                sf.FormatFlags = StringFormatFlags.NoClip;
                SolidBrush brBOX = new SolidBrush(Color.DarkCyan);
                // Slot layout example: X 88, operator text 20 wide and 3 operands. The remaining
                // width is 88-4-20 = 64, so each slot is about 21.3. TextLeft is 10, so the slots
                // start at 30, 51.3 and 72.7. ND_RECT_X keeps these positions for the comment and
                // monitor rows.
                TextLeft = nodeRect.Left + size + 4;

                String strNode = thisLad.LadNodes[thisRowIndex, thisColIndex].Operator;
                SizeF txtNodeSize = graph.MeasureString(strNode, font);

                int txtNodeNum = thisLad.LadNodes[thisRowIndex, thisColIndex].GetOperandCount();
                float remainWidth = X - 4 - txtNodeSize.Width;
                float perTxtWidth = remainWidth;
                // With no operands, the whole remaining width counts as one slot width, which also
                // avoids dividing by zero.
                if (txtNodeNum > 0)
                {
                    perTxtWidth = remainWidth / txtNodeNum;
                }
                ND_RECT_X[0] = txtNodeSize.Width+TextLeft;
                ND_RECT_X[9] = perTxtWidth;
                graph.DrawString(strNode, font, br, TextLeft, Node_H_CT_InOut - txtSize.Height / 2);
                for (int i = 0; i < txtNodeNum; i++)
                {
                    ND_RECT_X[i] = ND_RECT_X[0] + i * perTxtWidth;
                    string tmpS = thisLad.LadNodes[thisRowIndex, thisColIndex].GetStrOperand(i);
                    RectangleF BOX_rect = new RectangleF(ND_RECT_X[i], nodeRect.Top + Node_Y_ND_OUT, perTxtWidth, Node_Y_ND_OUT);
                    graph.DrawString(tmpS, font, br, BOX_rect, sf);
                }
            }
            else
            {
                // Text on the blue custom fill is always black, whatever ForeColor or the error
                // state gives br.
                if(isCustom) graph.DrawString(A, font, new SolidBrush(Color.Black), nodeRect.Left + size + (X - txtSize.Width) / 2, Node_H_CT_InOut - txtSize.Height / 2);
                else graph.DrawString(A, font, br, nodeRect.Left + size + (X - txtSize.Width) / 2, Node_H_CT_InOut - txtSize.Height / 2);
            }
            // Monitor values and comments come after the box, so they can use the slot positions
            // stored above.
            DrawND_BOX_OPD();
            if (isShowComment)
            {
                DrawComment(-1);

            }
        }
        /// <summary>
        /// Normally-closed contact: the normal contact plus a slash from the bottom-left of the gap
        /// to its top-right.
        /// </summary>
        private  void DrawND_INOT()
        {
            DrawND_INML();
            graph.DrawLine(pen, nodeRect.Left + Node_W_Top - 4, nodeTopY - Node_Y_ND_OUT , nodeRect.Right - Node_W_Top+ 4, nodeRect.Top + Node_Y_ND_OUT);

        }
        /// <summary>
        /// Plain horizontal wire through the band middle.
        /// </summary>
        private  void DrawND_LIN()
        {
            graph.DrawLine(pen, nodeRect.Left, Node_H_CT_InOut, nodeRect.Right, Node_H_CT_InOut);

        }
        /// <summary>
        /// Wire with the same slash as a negated contact, used for the inversion node.
        /// </summary>
        private  void DrawND_Inv()
        {
            graph.DrawLine(pen, nodeRect.Left, Node_H_CT_InOut, nodeRect.Right, Node_H_CT_InOut);
            graph.DrawLine(pen, nodeRect.Left + Node_W_Top - 4, nodeTopY - Node_Y_ND_OUT, nodeRect.Right - Node_W_Top + 4, nodeRect.Top + Node_Y_ND_OUT);

        }

        /// <summary>
        /// Coil: the monitor state first (its fill must lie under the lines), then the label and
        /// side wires. Two 120-degree arcs come next. For the example geometry, both arcs use the
        /// square x 40..60, y 20..40: the first draws its left side and the second its right side,
        /// meeting the side wires at x 40 and 60.
        /// </summary>
        private  void DrawND_OUT()
        {
            Cal_Monitor_Color();
            DrawOperand(-1);
            DrawSideLines();

            graph.DrawArc(pen, nodeRect.Left + Node_W_Top, nodeRect.Top + Node_Y_ND_OUT, Node_Y_ND_OUT, Node_Y_ND_OUT, 120, 120);
            graph.DrawArc(pen, nodeRect.Right - Node_W_Top - Node_Y_ND_OUT, nodeRect.Top + Node_Y_ND_OUT, Node_Y_ND_OUT, Node_Y_ND_OUT, 300, 120);
            if (isShowComment)
            {
                // Coils with more than one operand list the comments of all of them; otherwise
                // only operand 0's comment is shown.
                if (thisLad.LadNodes[thisRowIndex, thisColIndex].OperandCodeNum > 1) DrawComment(-1);
                else DrawComment(0);

            }
        }

        /// <summary>
        /// Normally-open contact: the monitor state, the operand label, wires from each edge to
        /// Node_W_Top, and two vertical bars at those points.
        /// </summary>
        public void DrawND_INML()
        {
            Cal_Monitor_Color();
            DrawOperand(-1);
            DrawSideLines();
            DrawContactBars();
            if (isShowComment)
            {
                DrawComment(0);

            }


        }
        /// <summary>
        /// A of -1 gathers comments for every operand, skipping jump-label operands. Each comment
        /// is stored as "operand：comment" with a full-width colon. In box slot layout, each comment
        /// is drawn under its slot and the method returns; otherwise all comments are joined by
        /// newlines and drawn at the top-left of the comment band. A of 0 or more draws only that
        /// operand's comment, centred in the band. An empty comment string means the operand has no
        /// comment.
        /// </summary>
        private  void DrawComment(int A)
        {
            string comment = "";
            String tmp;
            string commentTmp;
            bool findComment = false;
            if (A == -1)
            {
                LadNode _Node = thisLad.LadNodes[thisRowIndex, thisColIndex];
                int NodeNum = _Node.GetOperandCount();
                for (int i = 0; i < NodeNum; i++)
                {
                    if (_Node.OperandCode[i].Code.OperandType == NodeOperandTypeEnum.LabelKind)//跳转指令的标签形参，不画出其注释。
                    {
                        continue;
                    }
                    tmp = _Node.GetStrOperand(i);
                    OperandCodeDetailType c = _Node.OperandCode[i].Code;
                    commentTmp = thisPLC.thisRegInfo.GetComment(c.RegType, c.RegNo);
                    if (commentTmp != "")
                    {
                        comment = comment + tmp + "：" + commentTmp + "\n";
                        findComment = true;
                        if (DrawND_BOX_OP)
                        {
                            StringFormat f = new StringFormat();
                            f.LineAlignment = StringAlignment.Near;
                            f.Alignment = StringAlignment.Center;
                            string strTmp = tmp + "：" + commentTmp;
                            float Wid_temp2 = ND_RECT_X[i + 1] - ND_RECT_X[i];
                            RectangleF r1 = new RectangleF(ND_RECT_X[i], nodeTopY, ND_RECT_X[9], nodeRect.Bottom - nodeTopY);
                            graph.DrawString(strTmp, font, brComment, r1, f);
                        }
                    }



                    // Checked after the comment lookup, so the first operand with empty text ends
                    // the scan.
                    if (tmp == "")
                    {
                        break;
                    }
                }
                if (DrawND_BOX_OP) return;

            }
            else
            {

                // This branch leaves findComment false, so the method returns right after it and
                // never reaches the joined-text drawing.
                OperandCodeDetailType c = thisLad.LadNodes[thisRowIndex, thisColIndex].OperandCode[A].Code;
                commentTmp = thisPLC.thisRegInfo.GetComment(c.RegType, c.RegNo);
                comment = commentTmp;
                if (commentTmp != "")
                {
                    StringFormat f = new StringFormat();
                    f.LineAlignment = StringAlignment.Near;
                    f.Alignment = StringAlignment.Center;
                    RectangleF r2 = new RectangleF(nodeRect.Left, nodeTopY, nodeRect.Width, nodeRect.Bottom - nodeTopY);
                    graph.DrawString(commentTmp.Replace("\r\n", "\n"), font, brComment, r2, f);
                }

            }
            // The comment band runs from nodeTopY to the cell bottom and has height only while
            // comments are shown.
            if (!findComment) return;
            RectangleF r3 = new RectangleF(nodeRect.Left, nodeTopY, nodeRect.Width, nodeRect.Bottom - nodeTopY);
            graph.DrawString(comment.Replace("\r\n", "\n") , font, brComment, r3);


        }
        /// <summary>
        /// Wires from each cell edge inward by Node_W_Top along the band middle; for width 100 they
        /// reach x 40 and x 60.
        /// </summary>
        private  void DrawSideLines()
        {
            graph.DrawLine(pen, nodeRect.Left, Node_H_CT_InOut, nodeRect.Left + Node_W_Top, Node_H_CT_InOut);
            graph.DrawLine(pen, nodeRect.Right - Node_W_Top, Node_H_CT_InOut, nodeRect.Right, Node_H_CT_InOut);
        }
        /// <summary>
        /// Contact bars at x Left+Node_W_Top and Right-Node_W_Top, spanning the middle third of the
        /// symbol band.
        /// </summary>
        private  void DrawContactBars()
        {
            graph.DrawLine(pen, nodeRect.Left + Node_W_Top, nodeRect.Top + Node_Y_ND_OUT, nodeRect.Left + Node_W_Top, nodeTopY - Node_Y_ND_OUT);
            graph.DrawLine(pen, nodeRect.Right - Node_W_Top, nodeRect.Top + Node_Y_ND_OUT, nodeRect.Right - Node_W_Top, nodeTopY - Node_Y_ND_OUT);
        }
        /// <summary>
        /// Runs only while monitoring, and reads operand 0's live value. For bit-style operands, a
        /// flag word equal to 1 or a set bit at BitOffSet counts as on. An on state highlights
        /// normal elements and an off state highlights the negated ones (ND_INOT, ND_NDI) through
        /// DrawRedMon. Other operands show their numeric value below the symbol.
        /// </summary>
        private  void Cal_Monitor_Color()
        {
            if (thisLad.IsMonitor)
            {
                MonitorCommStruct Temp_Operand;
                int tmpVal;
                if (thisLad.LadNodes[thisRowIndex, thisColIndex].OperandCode[0].GetRegAddrAndCount(out Temp_Operand, thisLad.LadNodes[thisRowIndex, thisColIndex], thisLad.LadNodes[thisRowIndex, thisColIndex].GetStrOperand(0)))
                {
                    tmpVal = thisPLC.thisRegMoni.GetValFromPLCMem(Temp_Operand);
                    if (Temp_Operand.ShowBit_Word)
                    {
                        if (Temp_Operand.Bit_Word)//字 word
                        {
                            if (tmpVal == 1)
                            {
                                if (thisNodeType != NodeTypeEnum.ND_INOT && thisNodeType != NodeTypeEnum.ND_NDI) DrawRedMon();
                            }
                            else
                            {

                                if (thisNodeType == NodeTypeEnum.ND_INOT || thisNodeType == NodeTypeEnum.ND_NDI) DrawRedMon();
                            }
                        }
                        else
                        {
                            if (StaticCollections.GetBit(tmpVal, Temp_Operand.BitOffSet) == 1)
                            {
                                if (thisNodeType != NodeTypeEnum.ND_INOT && thisNodeType != NodeTypeEnum.ND_NDI) DrawRedMon();
                            }

                            else
                            {
                                if (thisNodeType == NodeTypeEnum.ND_INOT || thisNodeType == NodeTypeEnum.ND_NDI) DrawRedMon();
                            }
                        }
                    }
                    else
                    {
                        // For TD and CD operands, operand 1's value is appended after a space, so
                        // two numbers appear side by side.
                        string tmps = tmpVal.ToString();
                        if (Temp_Operand.RegType == InternalRegTypeEnum.TD || Temp_Operand.RegType == InternalRegTypeEnum.CD)
                        {
                            if (thisLad.LadNodes[thisRowIndex, thisColIndex].OperandCode[1].GetRegAddrAndCount(out Temp_Operand, thisLad.LadNodes[thisRowIndex, thisColIndex], thisLad.LadNodes[thisRowIndex, thisColIndex].GetStrOperand(1)))
                            {
                                    tmpVal = thisPLC.thisRegMoni.GetValFromPLCMem(Temp_Operand);
                                    tmps = tmps + " " + tmpVal.ToString();
                            }
                        }
                        // Steel blue is used only for this value; br goes back to ForeColor
                        // afterwards.
                        br.Color = Color.SteelBlue;
                        SizeF txtSize = graph.MeasureString(tmps, font);
                        graph.DrawString(tmps, font, br, centreX - txtSize.Width / 2, Node_H_CT_InOut + Node_Y_ND_OUT - txtSize.Height / 2);
                        br.Color = ForeColor;
                    }
                }

            }
        }
        /// <summary>
        /// Shows live operand values under a box node while monitoring. Bit-style operands show ON
        /// or OFF; other operands show a number. In slot layout each value is drawn in its own slot
        /// at BTM and the method returns; otherwise the values are joined with spaces and centred
        /// below the box.
        /// </summary>
        unsafe private  void DrawND_BOX_OPD()
        {
            String s = " ";
            SizeF size = graph.MeasureString(s, font);
            float BTM = Node_H_CT_InOut + Node_Y_ND_OUT - size.Height / 2;
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;
            if (thisLad.IsMonitor)
            {
                br.Color = Color.SteelBlue;
                MonitorCommStruct Temp_Operand;
                int val;

                int OpNum = thisLad.LadNodes[thisRowIndex, thisColIndex].GetOperandCount();
                for (int i = 0; i < OpNum; i++)
                {
                    if (thisLad.LadNodes[thisRowIndex, thisColIndex].OperandCode[i].GetRegAddrAndCount(out Temp_Operand, thisLad.LadNodes[thisRowIndex, thisColIndex].GetStrOperand(i)))
                    {
                        val = thisPLC.thisRegMoni.GetValFromPLCMem(Temp_Operand);
                        string tmpS;
                        if (Temp_Operand.ShowBit_Word)
                        {
                            if (Temp_Operand.Bit_Word)//字 word
                            {
                                if (val == 0) tmpS = "OFF";
                                else tmpS = "ON";
                            }
                            else
                            {
                                if (StaticCollections.GetBit(val, Temp_Operand.BitOffSet) == 1) tmpS = "ON";
                                else tmpS = "OFF";
                            }

                        }
                        else
                        {
                            // A result of -1 makes the code fall back to whether the instruction
                            // treats operand i as a float.
                            int isFloat = thisPLC.thisRegInfo.GetComment_DataType(Temp_Operand.RegType, Temp_Operand.FirstAddr);//2022.6.12///0:普通;1浮点;2:ASCII
                            if (isFloat == -1)
                            {
                                isFloat = InstructionHelp.InstFloat(thisLad.LadNodes[thisRowIndex, thisColIndex].InstCode, i) ? 1 : 0;
                            }
                            // The unsafe cast reads the same 32 bits as an IEEE float, so a D
                            // register holding 0x3F800000 prints as "1.000" rather than
                            // 1065353216.
                            if (Temp_Operand.RegType == InternalRegTypeEnum.D && isFloat == 1)
                            {
                                float* p = (float*)&val;
                                tmpS = (*p).ToString(@"0.000");
                            }
                            else
                            {
                                tmpS = val.ToString();
                            }
                        }
                        s = s + tmpS + " ";
                        if (DrawND_BOX_OP)
                        {
                            RectangleF BOX_rect = new RectangleF(ND_RECT_X[i], BTM, ND_RECT_X[9], Node_Y_ND_OUT);
                            graph.DrawString(tmpS, font, br_monitor, BOX_rect, sf);
                        }
                    }
                }
                if (DrawND_BOX_OP) return;
                size = graph.MeasureString(s, font);
                graph.DrawString(s, font, br_monitor, centreX - size.Width / 2, Node_H_CT_InOut + Node_Y_ND_OUT - size.Height / 2);
            }
        }
        /// <summary>
        /// Shows the live value of operand 0 when A is true (left half) or operand 1 when false
        /// (right half), centred Node_Y_ND_OUT below the band middle (y 50 in the example
        /// geometry). A D register flagged 1 in DRegShowDataType is reinterpreted as a float with
        /// three decimals; any other value is printed in base iNumDecBase.
        /// </summary>
        unsafe private  void Draw_ND_OUT_INSTLIST(bool A)
        {

            if (thisLad.IsMonitor)
            {
                string s = "";
                int e = A ? 0 : 1;
                MonitorCommStruct Temp_Operand;
                int tmpVal;
                if (thisLad.LadNodes[thisRowIndex, thisColIndex].OperandCode[e].GetRegAddrAndCount(out Temp_Operand, thisLad.LadNodes[thisRowIndex, thisColIndex].GetStrOperand(e)))
                {
                    tmpVal = thisPLC.thisRegMoni.GetValFromPLCMem(Temp_Operand);

                    if (Temp_Operand.RegType == InternalRegTypeEnum.D && thisLad.thisPLC.thisLadFrm.DRegShowDataType[Temp_Operand.FirstAddr] == 1)  //2022.6.12
                    {
                        float* p = (float*)&tmpVal;
                        s = (*p).ToString(@"0.000") + " ";
                    }
                    else
                    {
                        s = Convert.ToString(tmpVal, iNumDecBase);
                    }

                    SizeF txtSize = graph.MeasureString(s, font);
                    br.Color = Color.Green;
                    br.Color = Color.SteelBlue;
                    graph.DrawString(s, font, br, centreX - txtSize.Width / 2, Node_H_CT_InOut + Node_Y_ND_OUT - txtSize.Height / 2);
                }

            }
        }
    }
}
