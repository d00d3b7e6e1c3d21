/*
 * Converts the line work of a DXF drawing into numbered G-code text. Load_DXF reads the chosen
 * file two lines at a time. Inside the ENTITIES section it hands each LINE, ARC, CIRCLE,
 * LWPOLYLINE or POLYLINE to a parser, which consumes that entity's groups, widens the shared x/y
 * extent and appends a DataClass item to DataClassArray. ToCnc writes those items in file order
 * into the static str_cnc, numbering rows with the static iRowNum and shifting coordinates by the
 * origin settings. LinePlanning records which items touch end to end, and ToCnc2 uses those joins
 * to write connected items as chains, so LinePlanning must run first for any chaining to happen.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;

namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    /// <summary>
    /// Holds the parsed entities, the drawing extent and the conversion methods. The output buffer,
    /// the row counter and the S_ settings are static, so every instance reads and overwrites the
    /// same ones.
    /// </summary>
    public class dxfToCnc
    {
        /// <summary>
        /// Every parsed entity in the order it appears in the file, each tagged with its kind.
        /// ToCnc, LinePlanning and ToCnc2 read only this list.
        /// </summary>
        public List<DataClass> DataClassArray;
        /// <summary>
        /// Per-type lists the parsers fill next to DataClassArray; Load_DXF clears them on each
        /// load, and the converters never read them.
        /// </summary>
        private List<DataLWPolyLineStruct> DataLWPolyLineArray;
        private List<DataPolyLineStruct> DataPolyLineArray;
        private List<DataLineStruct> DataLineArray;
        private List<DataArcStruct> DataArcArray;
        private List<DataCircleStruct> DataCircleArray;

        private string name;
        /// <summary>
        /// Refers to the file only while Load_DXF is reading it, and is set back to null before the
        /// reader is closed.
        /// </summary>
        private FileInfo theSourceFile;

        /// <summary>
        /// Drawing extent in unshifted DXF units. Load_DXF resets it before parsing, the parsers
        /// widen it through UpdateXRange and UpdateYRange, and ToCnc and ToCnc2 use xmin and ymin
        /// as the shift when S_origin and S_origin_min are both set.
        /// </summary>
        private double xmax;
        private double xmin;
        private double ymax;
        private double ymin;
        private double z0;
        private double z1;
        private int Polyline;
        private int Line;
        private int Arc;
        private int Circle;
        /// <summary>
        /// True from the pair (2, ENTITIES) up to the next ENDSEC value. Entity parsers run only
        /// while it is set, so geometry in any other section is skipped pair by pair.
        /// </summary>
        private bool isEntities = false;

        private float p1x;
        private float p1y;
        private float p2x;
        private float p2y;
        private float p3x;
        private float p3y;
        private float p4x;

        private double zj1, zj2, zj3;
        /// <summary>
        /// When true, every absolute x/y written is reduced by an offset: the drawing minimum if
        /// S_origin_min is set, otherwise S_x and S_y. Example: xmin 12.5 with both flags set turns
        /// a point at x 20 into x7.500.
        /// </summary>
        public static bool S_origin =false;
        public static bool S_origin_min=true;
        /// <summary>
        /// S_z is the lift height written before each move to a new path start when S_taidao is
        /// set; S_x and S_y are the fixed shift used when S_origin_min is false.
        /// </summary>
        public static double S_x=0, S_y=0, S_z=50;
        public static bool S_taidao = false;

        //cnc结果
        private static string str = "";
        /// <summary>
        /// Running N number for the current output. Each conversion resets it to 0, and it is
        /// incremented after every appended row, so one program is numbered 0, 1, 2 and so on
        /// without gaps.
        /// </summary>
        private static int iRowNum = 0;

        //开始指针
        private PointDStruct p_start;

        /// <summary>
        /// Static, so every instance writes into the same buffer; each conversion replaces it with
        /// a new one.
        /// </summary>
        public static StringBuilder str_cnc;

        /// <summary>
        /// Creates every list empty so that Load_DXF can clear them and the parsers can append to
        /// them straight away.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public dxfToCnc()
        {
            DataClassArray = new List<DataClass>();
            DataLWPolyLineArray = new List<DataLWPolyLineStruct>();
            DataPolyLineArray = new List<DataPolyLineStruct>();
            DataLineArray = new List<DataLineStruct>();
            DataArcArray = new List<DataArcStruct>();
            DataCircleArray = new List<DataCircleStruct>();
            name = "";
            zj1 = 1;
            zj2 = 1;
            zj3 = 1;
        }

        /// <summary>
        /// Returns false when the dialog is cancelled, leaving the previous data and str_cnc
        /// untouched. Otherwise it resets the extent, the buffer, the row counter and all lists,
        /// parses the file, and calls ToCnc, so on return str_cnc holds the file-order program.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Load_DXF()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // The DXF filter is listed first, so it is the one selected when the dialog opens.
            ofd.Filter = "AutoCAD文件(*.dxf)|*.dxf|" + "All files(*.*)|*.*";
            ofd.Title = "加载CAD文件";
            if (DialogResult.OK == ofd.ShowDialog())
            {
                isEntities = false;
                //初始化
                xmax = Double.MinValue;
                // Each bound starts at the opposite extreme so the first coordinate read replaces
                // it. If the file yields no coordinates, the bounds keep these values and
                // GetXYminmax returns a minimum larger than its maximum.
                xmin = Double.MaxValue;
                ymax = Double.MinValue;
                ymin = Double.MaxValue;

                p_start = new PointDStruct();
                // The initial capacity of 102400 characters only sizes the buffer; it grows as
                // rows are appended. ToCnc replaces the buffer again anyway.
                str_cnc = new StringBuilder(102400);

                //start
                iRowNum = 0;
                // Cleared here because every parser appends to this list, so a second load would
                // otherwise add its items to the first file's.
                DataClassArray.Clear();
                DataLineStruct DL;
                DataLWPolyLineStruct DW;
                DataArcStruct DA;
                DataCircleStruct DC;

                    // Seeded with the pair (0, 0) so the first pass matches no section marker or
                    // entity; the first real pair is read at the bottom of the loop.
                    string s1 = "0", s2 = "0";
                    //开始 清空数据
                    DataLWPolyLineArray.Clear();
                    DataLineArray.Clear();
                    DataCircleArray.Clear();
                    DataArcArray.Clear();
                    DataPolyLineArray.Clear();
                    //open the dxf file and read all lines
                    FileInfo fi = new System.IO.FileInfo(ofd.FileName);
                    this.theSourceFile = fi;
                    // The reader is shared with every parser called below, and each parser
                    // advances it past the groups it consumes.
                    StreamReader sr = fi.OpenText();

                    // Walks the file two lines at a time. Entity parsers are only called while
                    // inside the ENTITIES section, and each consumes its own groups before the next pair is
                    // read here. The loop stops when a value reads EOF.
                    do
                    {
                        //判断是否是实体数据段
                        if (s1 == "2" && s2 == "ENTITIES")
                            isEntities = true;
                        // Any ENDSEC value ends the entity range, so later sections are walked
                        // pair by pair without being parsed.
                        if (s2 == "ENDSEC")
                            isEntities = false;

                        // Inside ENTITIES, a group code 0 names the next entity. Entity types not
                        // listed here are skipped one pair at a time until the next known type
                        // appears.
                        if (isEntities == true)
                        {

                            // LWPOLYLINE is handed to Get_POLYLINE, which reads a vertex count,
                            // and POLYLINE is handed to Get_polyline, which reads VERTEX
                            // sub-entities. Each parser stops after the group it treats as its
                            // last, and the next pair is read at the bottom of the loop.
                            if (s1 == "0" && s2 == "LINE")
                            {
                                //line
                                Get_line(sr, out DL);
                            }
                            else if (s1 == "0" && s2 == "LWPOLYLINE")
                            {
                                //lwpolyline
                                Get_POLYLINE(sr, out DW);
                            }
                            else if (s1 == "0" && s2 == "CIRCLE")
                            {
                                //circle
                                Get_circle(sr, out DC);
                            }
                            else if (s1 == "0" && s2 == "ARC")
                            {
                                //arc
                                Get_arc(sr, out DA);
                            }
                            else if (s1 == "0" && s2 == "POLYLINE")
                            {
                                //polyline
                                Get_polyline(sr);
                            }
                        }

                        // The pair read here is examined at the top of the next pass, so a section
                        // marker or entity name is acted on one iteration after it is read.
                        Get_sourceline(sr, out s1, out s2);
                    } while (s2 != "EOF");

                    // The file is fully read before conversion, so ToCnc only works on the parsed
                    // lists.
                    sr.DiscardBufferedData();
                    this.theSourceFile = null;
                    sr.Close();

                // Runs only after the whole file has been read, so the extent used for the origin
                // shift already covers every entity.
                ToCnc();
                return true;
            }
            else
            {
                return false;
            }
        }

        //转换为CNC
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToCnc()
        {
            //开始指针
            p_start = new PointDStruct();
            // Row numbers restart at 0 and the head/end point restarts at 0,0 for each conversion,
            // so a first entity starting at the origin gets no move-to-start line.
            str_cnc = new StringBuilder(102400);

            //start
            iRowNum = 0;

            //各种数据结构
            DataPolyLineStruct DP;
            // ToCnc writes one or two rows per item in DataClassArray order: a move to the item's
            // start when the tool is not already there, then the cutting rows. The tool position
            // is tracked in unshifted coordinates in p_start.
            DataLineStruct DL;
            DataArcStruct DA;
            DataCircleStruct DC;
            //开始
            double xoff = 0, yoff = 0;
            // The offset is chosen once per conversion. With S_origin false both offsets stay 0
            // and coordinates are written exactly as they are in the DXF.
            if (S_origin)
            {
                if (S_origin_min == true)
                {
                    xoff = xmin;
                    yoff = ymin;
                }
                else
                {
                    xoff = S_x;
                    yoff = S_y;
                }
            }
            string stap1 = "";
            string stap2 = "";
            // Tool lift: stap1 raises to S_z before the move to a new path start, and stap2 lowers
            // to z1 after reaching it, so moves between separate paths are made above the work.
            // Without S_taidao both stay empty and the tool travels at the current height.
            if (S_taidao)
            {
                stap1 = "z" + S_z.ToString("0.000") + "\r\n";
                // stap2 starts with a line break because it is appended straight after the
                // coordinates of the move row, so the lower command z1 sits on a line of its own
                // without an N number.
                stap2 = "\r\nz1\r\n";
            }
            // Reused for every row. Each row ends with a CR LF pair, and numbers are formatted
            // with three decimals by the "0.000" pattern.
            string s = "";

            // 遍历各种数据，进行CNC的解析
            foreach (var t in this.DataClassArray)
            {
                // Item kinds not listed in the switch fall to default and produce no output.
                switch (t.lineType)
                {
                    case LineTypeEnum.Line:

                        // For Line items, data always holds the DataLineStruct built by Get_line.
                        DL = ((DataLineStruct)(t.data));

                        // Lines are chained only when this start equals the previous end exactly;
                        // otherwise the tool is moved to the start first, wrapped in the lift and
                        // lower when S_taidao is set.
                        if (p_start.X != DL.fX1Pos || p_start.Y != DL.fY1Pos)
                        {
                            //如果起点不同
                            s = stap1 + "N" + iRowNum + "g01x" + (DL.fX1Pos - xoff).ToString("0.000") + "y" + (DL.fY1Pos - yoff).ToString("0.000") + stap2 + "\r\n";
                            str_cnc.Append(s);
                            iRowNum++;
                        }

                        // Example: the line (0,0) to (10,5) as the first item, with the tool at
                        // 0,0 and no shift, produces only N0g01x10.000y5.000.
                        s = "N" + iRowNum + "g01x" + (DL.fX2Pos - xoff).ToString("0.000") + "y" + (DL.fY2Pos - yoff).ToString("0.000") + "\r\n";
                        str_cnc.Append(s);
                        iRowNum++;

                        // The next item's start is compared exactly with this end, so ends that
                        // differ by rounding count as a gap and get a move row.
                        p_start.X = DL.fX2Pos;
                        p_start.Y = DL.fY2Pos;

                        break;
                    // Both polyline kinds store a DataPolyLineStruct in data, from Get_polyline
                    // and Get_POLYLINE alike, so they share one branch.
                    case LineTypeEnum.PolyLine:
                    case LineTypeEnum.WPolyLine:

                        DP = (DataPolyLineStruct)t.data;
                        // A polyline with no points writes nothing and leaves the tool position
                        // unchanged.
                        for (int k = 0; k < DP.points.Count; k++)
                        {
                            if (k == 0)
                            {
                                // When the tool already stands on the first vertex, that vertex is
                                // skipped so the move is not written twice.
                                if (p_start.X != DP.points[k].X || p_start.Y != DP.points[k].Y)
                                {
                                    //如果起点不同
                                    s = stap1 + "N" + iRowNum + "g01x" + (DP.points[k].X - xoff).ToString("0.000") + "y" + (DP.points[k].Y - yoff).ToString("0.000") + stap2 + "\r\n";
                                    str_cnc.Append(s);
                                    iRowNum++;
                                }
                                else
                                    continue;
                            }

                            s = "N" + iRowNum + "g01x" + (DP.points[k].X - xoff).ToString("0.000") + "y" + (DP.points[k].Y - yoff).ToString("0.000") + "\r\n";
                            str_cnc.Append(s);
                            iRowNum++;

                            // PointDStruct is a struct, so this copies the vertex into p_start and
                            // later changes to p_start do not touch the list.
                            p_start = DP.points[k];
                        }

                        break;
                    case LineTypeEnum.Arc:
                        // For Arc items, data always holds the DataArcStruct built by Get_arc,
                        // with the start and end points already computed from the DXF angles.
                        DA = (DataArcStruct)(t.data);
                        if (p_start.X != DA.fXPos || p_start.Y != DA.fYPos)
                        {
                            //如果起点不同
                            s = stap1 + "N" + iRowNum + "g01x" + (DA.fXPos - xoff).ToString("0.000") + "y" + (DA.fYPos - yoff).ToString("0.000") + stap2 + "\r\n";
                            str_cnc.Append(s);
                            iRowNum++;
                        }

                        // i/j are the offset from the arc start to the centre and are not shifted
                        // by xoff/yoff, because they are relative values.
                        s = "N" + iRowNum + "g03x" + (DA.fX1Pos - xoff).ToString("0.000") + "y" + (DA.fY1Pos - yoff).ToString("0.000") + "i" + DA.fIPos.ToString("0.000") + "j" + DA.fJPos.ToString("0.000") + "\r\n";
                        // g03 is counterclockwise, which matches DXF arcs: they run
                        // counterclockwise from the start angle to the end angle.
                        str_cnc.Append(s);
                        iRowNum++;

                        // The arc's end becomes the tool position, so a following item that starts
                        // there is chained without a move row.
                        p_start.X = DA.fX1Pos;
                        p_start.Y = DA.fY1Pos;
                        break;
                    case LineTypeEnum.Circle:
                        // A circle starts at its lowest point (cx, cy - r). A g03 move back to
                        // that same point with j = r (centre straight above) describes the full
                        // circle. Example: centre (10, 5), r 2 gives start (10, 3) and j 2.000.
                        DC = (DataCircleStruct)(t.data);
                        // Circles are not compared with the tool position: each one always gets a
                        // move row, lift and lower included, even when the previous item ended on
                        // its start point.
                        p_start.X = DC.fXPos;
                        p_start.Y = DC.fYPos - DC.fRPos;
                        s = stap1 + "N" + iRowNum + "g01x" + (p_start.X - xoff).ToString("0.000") + "y" + (p_start.Y - yoff).ToString("0.000") + stap2 + "\r\n";
                        str_cnc.Append(s);
                        iRowNum++;
                        // Start and end are the same point, so the single g03 row describes the
                        // whole turn around a centre that lies r above the start.
                        s = "N" + iRowNum + "g03x" + (DC.fXPos - xoff).ToString("0.000") + "y" + (DC.fYPos - DC.fRPos - yoff).ToString("0.000") + "j" + DC.fRPos.ToString("0.000") + "\r\n";
                        str_cnc.Append(s);
                        iRowNum++;
                        break;
                    default: break;
                }

            }
        }

        //规划线段的操作
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LinePlanning()
        {
            // LinePlanning first resets every item's join lists and flags, so it can be run again
            // without piling up duplicates. It then compares every pair of items once and records
            // touching endpoints in both items, so the joins are symmetric: an HE entry on one
            // side is an EH entry on the other. Circles, and polylines with fewer than two points,
            // get no joins. The work grows with the square of the item count.
            DataPolyLineStruct DP;
            DataLineStruct DL;
            DataArcStruct DA;
            DataCircleStruct DC;

            PointDStruct _H, _E, _H_, _E_;
            //初始化
            foreach (var t in this.DataClassArray)
            {
                // isH returns to forward and haddo to unvisited, ready for the chain walk in
                // ToCnc2.
                t.isH = true;
                t.haddo = false;
                t.nodesHH.Clear();
                t.nodesHE.Clear();
                t.nodesEE.Clear();
                t.nodesEH.Clear();
            }
            DataClass t1, t2;
            for (int i = 0; i < DataClassArray.Count; i++)
            {
                t1 = DataClassArray[i];
                // Head and end are the drawing order of the item: for a line its first and second
                // point, for an arc the start and end computed from its angles, for a polyline its
                // first and last vertex.
                if (t1.lineType == LineTypeEnum.Line)
                {
                    //line
                    DL = (DataLineStruct)(t1.data);
                    _H.X = DL.fX1Pos;
                    _H.Y = DL.fY1Pos;
                    _E.X = DL.fX2Pos;
                    _E.Y = DL.fY2Pos;
                }
                else if (t1.lineType == LineTypeEnum.Arc)
                {
                    //arc
                    DA = (DataArcStruct)(t1.data);
                    _H.X = DA.fXPos;
                    _H.Y = DA.fYPos;
                    _E.X = DA.fX1Pos;
                    _E.Y = DA.fY1Pos;
                }
                else
                if (t1.lineType == LineTypeEnum.PolyLine || t1.lineType == LineTypeEnum.WPolyLine)
                {
                    //polyline
                    DP = (DataPolyLineStruct)(t1.data);
                    // A polyline needs two points to have a distinct head and end; otherwise it is
                    // left without joins.
                    if (DP.points.Count > 1)
                    {
                        _H.X = DP.points[0].X;
                        _H.Y = DP.points[0].Y;
                        _E.X = DP.points[DP.points.Count - 1].X;
                        _E.Y = DP.points[DP.points.Count - 1].Y;
                    }
                    else continue;
                }
                else continue;

                int k=0;
                // k starts after i, so each unordered pair is compared once and both sides are
                // filled in the same step.
                for (k = i+1; k < DataClassArray.Count; k++)
                {
                    t2 = DataClassArray[k];
                    if (t2.lineType == LineTypeEnum.Line)
                    {
                        //line
                        DL = (DataLineStruct)(t2.data);
                        _H_.X = DL.fX1Pos;
                        _H_.Y = DL.fY1Pos;
                        _E_.X = DL.fX2Pos;
                        _E_.Y = DL.fY2Pos;
                    }
                    else if (t2.lineType == LineTypeEnum.Arc)
                    {
                        //arc
                        DA = (DataArcStruct)(t2.data);
                        _H_.X = DA.fXPos;
                        _H_.Y = DA.fYPos;
                        _E_.X = DA.fX1Pos;
                        _E_.Y = DA.fY1Pos;
                    }
                    else
                    if (t2.lineType == LineTypeEnum.PolyLine || t2.lineType == LineTypeEnum.WPolyLine)
                    {
                        //polyline
                        DP = (DataPolyLineStruct)(t2.data);
                        if (DP.points.Count > 1)
                        {
                            _H_.X = DP.points[0].X;
                            _H_.Y = DP.points[0].Y;
                            _E_.X = DP.points[DP.points.Count - 1].X;
                            _E_.Y = DP.points[DP.points.Count - 1].Y;
                        }
                        else continue;
                    }
                    else continue;

                    // Only the first matching pair of endpoints is recorded for each two items,
                    // checked head-head, head-end, end-head, end-end in that order. Points within
                    // 0.0001 on both axes count as touching.
                    if (Math.Abs(_H.X - _H_.X) < 0.0001 && Math.Abs(_H.Y - _H_.Y) < 0.0001)
                    {
                        // Heads coincide, so each item goes into the other's head-head list.
                        t1.nodesHH.Add(t2);
                        t2.nodesHH.Add(t1);
                    }
                    else if (Math.Abs(_H.X - _E_.X) < 0.0001 && Math.Abs(_H.Y - _E_.Y) < 0.0001)
                    {
                        // This item's head meets the other's end; seen from the other item that is
                        // its end meeting this head.
                        t1.nodesHE.Add(t2);
                        t2.nodesEH.Add(t1);
                    }
                    else if (Math.Abs(_E.X - _H_.X) < 0.0001 && Math.Abs(_E.Y - _H_.Y) < 0.0001)
                    {
                        // Example: A from (0,0) to (5,0) and B from (5,0) to (5,5), A listed
                        // first. Head to head and head to end do not match, but A's end equals B's
                        // head, so B goes into A.nodesEH and A goes into B.nodesHE.
                        t1.nodesEH.Add(t2);
                        t2.nodesHE.Add(t1);
                    }
                    else if (Math.Abs(_E.X - _E_.X) < 0.0001 && Math.Abs(_E.Y - _E_.Y) < 0.0001)
                    {
                        // Ends coincide, so each item goes into the other's end-end list. Chaining
                        // across such a join means reversing one of the two items.
                        t1.nodesEE.Add(t2);
                        t2.nodesEE.Add(t1);
                    }
                }
            }

        }

       //转换为CNC_2
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToCnc2()
        {
            //开始指针
            p_start = new PointDStruct();
            // ToCnc2 writes rows like ToCnc but in the order of chains built from LinePlanning's
            // joins, reversing items where a chain needs it. Circles follow after all chains. The
            // row counter, the buffer and the tool position start over here.
            str_cnc = new StringBuilder(102400);

            //start
            iRowNum = 0;

            //各种数据结构
            DataPolyLineStruct DP;
            DataLineStruct DL;
            DataArcStruct DA;
            DataCircleStruct DC;
            //开始
            double xoff = 0, yoff = 0;
            // Same origin shift as ToCnc, so both converters place a drawing at the same
            // coordinates.
            if (S_origin)
            {
                if (S_origin_min == true)
                {
                    xoff = xmin;
                    yoff = ymin;
                }
                else
                {
                    xoff = S_x;
                    yoff = S_y;
                }
            }
            string stap1 = "";
            string stap2 = "";
            // Same lift and lower strings as ToCnc: written only around moves to a new start,
            // never between chained items.
            if (S_taidao)
            {
                stap1 = "z" + S_z.ToString("0.000") + "\r\n";
                stap2 = "\r\nz1\r\n";
            }

            // dcarray becomes the final output order, dcarray2 holds the items a chain may start
            // from, and dcarray3 holds the circles.
            List<DataClass> dcarray = new List<DataClass>();
            List<DataClass> dcarray2 = new List<DataClass>();
            List<DataClass> dcarray3 = new List<DataClass>();
            foreach (var t3 in this.DataClassArray)
            {
                // Circles are emitted last, after all chains.
                DataClass t1 = t3;
                if (t1.lineType == LineTypeEnum.Circle)
                    dcarray3.Add(t1);
                else
                {
                    // An item with an unvisited neighbour missing on either end is a loose end of
                    // a chain. Putting loose ends first lets each chain be walked from one end to
                    // the other instead of starting in the middle.
                    if(!t1.hadNode_H()||!t1.hadNode_E())
                        dcarray2.Add(t1);
                    else
                        dcarray.Add(t1);
                }
            }
            // Loose-ended items come first and fully joined items after; circles are kept apart
            // and appended last.
            dcarray2.AddRange(dcarray);
            // Emptied so it can be reused to collect the chained order; its items are already in
            // dcarray2.
            dcarray.Clear();

            //开始进行链路排序
            DataClass t2;
            // Every item not yet placed starts a new chain. Items already pulled into an earlier
            // chain are skipped through haddo.
            foreach (var t3 in dcarray2)
            {
                DataClass t1 = t3;

                if (t1.haddo == false)
                {
                    t2 = t1;
                    // Start direction: with neighbours only at the head, the item is drawn
                    // reversed (isE2 false) so the walk continues from the head; with a neighbour
                    // at the end, or none at all, it is drawn forward.
                    bool isE2 = true;
                    // The end test comes second and overrides the head test, so an item with
                    // neighbours at both ends is drawn forward.
                    if (t2.hadNode_H()) isE2 = false;
                    if (t2.hadNode_E()) isE2 = true;

                    while (t2 != null)
                    {
                        //数据添加到链表中
                        t2.haddo = true;
                        // isH records the drawing direction for the emit loop: true means head to
                        // end.
                        t2.isH = isE2;
                        dcarray.Add(t2);
                        // getNode returns an unvisited neighbour at the side the tool leaves from
                        // and sets isE2 to that neighbour's direction; null ends the chain.
                        // Example: A (0,0) to (5,0) then B (5,0) to (5,5): A is drawn forward,
                        // getNode returns B with isE2 true, B is drawn forward, and B has no
                        // further neighbour, so the chain ends.
                        t2 = t2.getNode(ref isE2);
                    }
                }
            }
            // Circles were never joined or marked visited; they are simply written after all
            // chains, in file order.
            dcarray.AddRange(dcarray3);
            

            string s;

            // 遍历各种数据，进行CNC的解析
            foreach (var t1 in dcarray)
            {


                // Each item is written in the direction its isH flag records, and p_start carries
                // the exit point on to the next item.
                switch (t1.lineType)
                {
                    case LineTypeEnum.Line:

                        DL = ((DataLineStruct)(t1.data));

                        // p1 is where the tool enters the item and p2 where it leaves.
                        PointDStruct p1, p2;
                        // A reversed line swaps its end points so p1 is always where the tool
                        // enters.
                        if (t1.isH)
                        {
                            p1.X = DL.fX1Pos;
                            p1.Y = DL.fY1Pos;
                            p2.X = DL.fX2Pos;
                            p2.Y = DL.fY2Pos;
                        }
                        else
                        {
                            
                            p1.X = DL.fX2Pos;
                            p1.Y = DL.fY2Pos;
                            p2.X = DL.fX1Pos;
                            p2.Y = DL.fY1Pos;
                        }

                        // The 0.0001 tolerance matches LinePlanning's, so items it joined are
                        // written without a move row between them.
                        if (Math.Abs(p_start.X - p1.X) > 0.0001 || Math.Abs(p_start.Y - p1.Y) > 0.0001)
                        {
                            //如果起点不同
                            s = stap1 + "N" + iRowNum + "g01x" + (p1.X - xoff).ToString("0.000") + "y" + (p1.Y - yoff).ToString("0.000") + stap2 + "\r\n";
                            str_cnc.Append(s);
                            iRowNum++;
                        }

                        // Only the exit point is written as the cutting row; the entry point was
                        // either reached by the previous item or by the move row just above.
                        s = "N" + iRowNum + "g01x" + (p2.X - xoff).ToString("0.000") + "y" + (p2.Y - yoff).ToString("0.000") + "\r\n";
                        str_cnc.Append(s);
                        iRowNum++;

                        p_start.X = p2.X;
                        p_start.Y = p2.Y;

                        break;
                    case LineTypeEnum.PolyLine:
                    case LineTypeEnum.WPolyLine:

                        DP = (DataPolyLineStruct)t1.data;
                        for (int k = 0; k < DP.points.Count; k++)
                        {
                            // m walks the vertices backwards when the item is reversed. Example:
                            // three points with isH false gives m = 2, 1, 0 for k = 0, 1, 2.
                            int m = t1.isH ? k : DP.points.Count - 1 - k;
                            if (k == 0)
                            {
                                // The first vertex is compared exactly here, unlike the tolerance
                                // test used for lines and arcs.
                                if (p_start.X != DP.points[m].X || p_start.Y != DP.points[m].Y)
                                {
                                    //如果起点不同
                                    s = stap1 + "N" + iRowNum + "g01x" + (DP.points[m].X - xoff).ToString("0.000") + "y" + (DP.points[m].Y - yoff).ToString("0.000") + stap2 + "\r\n";
                                    str_cnc.Append(s);
                                    iRowNum++;
                                }
                                else
                                    continue;
                            }

                            s = "N" + iRowNum + "g01x" + (DP.points[m].X - xoff).ToString("0.000") + "y" + (DP.points[m].Y - yoff).ToString("0.000") + "\r\n";
                            str_cnc.Append(s);
                            iRowNum++;

                            // The tool position becomes the last vertex written, which for a
                            // reversed polyline is its stored first vertex.
                            p_start = DP.points[m];
                        }

                        break;
                    case LineTypeEnum.Arc:
                        DA = (DataArcStruct)(t1.data);

                        // Forward arcs keep the DXF counterclockwise sense.
                        string s_com = "g03";

                        double i, j;
                        // Forward arcs reuse the stored start and centre offset. Reversed arcs run
                        // from the DXF end back to the start in the other rotation sense, so i/j
                        // are the centre minus the new start point (the DXF end).
                        if (t1.isH)
                        {
                            p1.X = DA.fXPos;
                            p1.Y = DA.fYPos;
                            p2.X = DA.fX1Pos;
                            p2.Y = DA.fY1Pos;
                            i = DA.fIPos;
                            j = DA.fJPos;
                        }
                        else
                        {
                            // Example: centre (0,0), r 10, sa 0, ea 90. Reversed, the arc enters
                            // at about (0,10) and leaves at (10,0), with i 0 and j -10, giving
                            // g02x10.000y0.000i0.000j-10.000 when no shift is set.
                            s_com = "g02";
                            i =  DA.fptXPos - DA.fX1Pos;
                            j =DA.fptYPos - DA.fY1Pos;
                            p2.X = DA.fXPos;
                            p2.Y = DA.fYPos;                            
                            p1.X = DA.fX1Pos;
                            p1.Y = DA.fY1Pos;
                        }


                        // Unlike ToCnc, this start check uses the 0.0001 tolerance, so points that
                        // touch within LinePlanning's tolerance are not treated as a gap.
                        if (Math.Abs(p_start.X - p1.X) > 0.0001 || Math.Abs(p_start.Y - p1.Y) > 0.0001)
                        {
                            //如果起点不同
                            s = stap1 + "N" + iRowNum + "g01x" + (p1.X - xoff).ToString("0.000") + "y" + (p1.Y - yoff).ToString("0.000") + stap2 + "\r\n";
                            str_cnc.Append(s);
                            iRowNum++;
                        }

                        // i and j are offsets from the entry point to the centre, so like x and y
                        // they are not shifted by the origin offset.
                        s = "N" + iRowNum + s_com + "x" + (p2.X - xoff).ToString("0.000") + "y" + (p2.Y - yoff).ToString("0.000") 
                            + "i" + i.ToString("0.000") + "j" + j.ToString("0.000") + "\r\n";
                        str_cnc.Append(s);
                        iRowNum++;

                        p_start.X = p2.X;
                        p_start.Y = p2.Y;
                        break;
                    case LineTypeEnum.Circle:
                        // Circles are written exactly as in ToCnc: a move to the lowest point,
                        // then one full g03 turn.
                        DC = (DataCircleStruct)(t1.data);
                        p_start.X = DC.fXPos;
                        p_start.Y = DC.fYPos - DC.fRPos;
                        s = stap1 + "N" + iRowNum + "g01x" + (p_start.X - xoff).ToString("0.000") + "y" + (p_start.Y - yoff).ToString("0.000") + stap2 + "\r\n";
                        str_cnc.Append(s);
                        iRowNum++;
                        s = "N" + iRowNum + "g03x" + (DC.fXPos - xoff).ToString("0.000") + "y" + (DC.fYPos - DC.fRPos - yoff).ToString("0.000") + "j" + DC.fRPos.ToString("0.000") + "\r\n";
                        str_cnc.Append(s);
                        iRowNum++;
                        break;
                    default: break;
                }

            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Get_sourceline(StreamReader sr, out string value1, out string value2)
        {

            //get current culture info
            System.Globalization.CultureInfo cuInfo =
              System.Threading.Thread.CurrentThread.CurrentCulture;
            //determine current culture decimal separator
            string cuDecimalSeparator =
              cuInfo.NumberFormat.CurrencyDecimalSeparator;

            // Both out values are assigned before any return, as out parameters require. When the
            // first read finds the end of the stream, value1 ends up null and value2 stays empty.
            value1 = value2 =  "";

            if (sr == null)
                return false;

            value1 = sr.ReadLine();
            if (value1 != null)
            {
                value1 = value1.Trim();
                //parse any "." inside the string with current decimal separator
                value1 = value1.Replace('.', cuDecimalSeparator[0]);
            }
            else
                return false;

            value2 = sr.ReadLine();
            if (value2 != null)
            {
                value2 = value2.Trim();
                //parse any "." inside the string with current decimal separator
                value2 = value2.Replace('.', cuDecimalSeparator[0]);
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Get_line reads pairs until the end-z group 31, which DXF writes after the other
        /// coordinates of a LINE. Group codes 10, 20 and 30 give the start and 11, 21 and 31 the
        /// end, and each x and y also widens the extent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Get_line(StreamReader sr, out DataLineStruct DL)
        {

            string tag = "";
            string value = "";
            // Any coordinate whose group is missing stays 0.
            double x1 = 0, y1 = 0, z1 = 0, x2 = 0, y2 = 0, z2 = 0;
            DataLineStruct line = new DataLineStruct();

            do
            {
                Get_sourceline(sr, out tag, out value);
                if (tag == "10") //start x
                {
                    x1 = Convert.ToDouble(value);
                    if (x1 > xmax) xmax = x1;
                    if (x1 < xmin) xmin = x1;
                }

                if (tag == "20") //start y
                {
                    y1 = Convert.ToDouble(value);
                    if (y1 > ymax) ymax = y1;
                    if (y1 < ymin) ymin = y1;
                }

                if (tag == "30")//start z
                {
                    z1 = Convert.ToDouble(value);
                    if (z1 > z0) z0 = y1;
                    if (z1 < this.z1) this.z1 = y1;
                }

                if (tag == "11")//end x
                {
                    x2 = Convert.ToDouble(value);
                    if (x2 > xmax) xmax = x2;
                    if (x2 < xmin) xmin = x2;
                }

                if (tag == "21")//end y
                {
                    y2 = Convert.ToDouble(value);
                    if (y2 > ymax) ymax = y2;
                    if (y2 < ymin) ymin = y2;
                }

                if (tag == "31")//end z
                {
                    z2 = Convert.ToDouble(value);
                    if (z2 > z0) z0 = y1;
                    if (z2 < this.z1) this.z1 = y1;
                }

            } while (tag != "31");

            line.fX1Pos = x1;
            line.fX2Pos = x2;
            line.fZ1Pos = z1;
            line.fZ2Pos = z2;
            line.fY1Pos = y1;
            line.fY2Pos = y2;

            DataLineArray.Add(line);
            DL = line;

            // The same line object goes into both DataLineArray and DataClassArray, so both lists
            // refer to one record.
            DataClassArray.Add(new DataClass(LineTypeEnum.Line, line));


        }

        /// <summary>
        /// Get_circle reads pairs until the radius group 40. The extent is widened when the radius
        /// arrives, using the centre read so far, so it depends on 10 and 20 coming before 40, as
        /// DXF writes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Get_circle(StreamReader sr, out DataCircleStruct DC)
        {

            string tag = "";
            string value = "";
            double x0 = 0, y0 = 0, z0 = 0, r = 0;
            DataCircleStruct circle = new DataCircleStruct();

            do
            {
                Get_sourceline(sr, out tag, out value);

                // Groups other than these four, such as the layer or handle, are read and ignored.
                if (tag == "10") x0 = Convert.ToDouble(value);
                else
                if (tag == "20") y0 = Convert.ToDouble(value);
                else
                if (tag == "30") z0 = Convert.ToDouble(value);
                else
                if (tag == "40")
                {
                    r = Convert.ToDouble(value);

                    // A circle's extent is its bounding square, centre plus and minus r on both
                    // axes.
                    UpdateXRange(x0 + r);
                    UpdateXRange(x0 - r);
                    UpdateYRange(y0 + r);
                    UpdateYRange(y0 - r);
                }
            } while (tag != "40");

            circle.fXPos = x0;
            circle.fYPos = y0;
            circle.fZPos = z0;
            circle.fRPos = r;

            DataCircleArray.Add(circle);
            DC = circle;

            DataClassArray.Add(new DataClass(LineTypeEnum.Circle, circle));
        }

        /// <summary>
        /// Get_arc reads the centre (10, 20), the radius (40) and the start and end angles (50,
        /// 51), stopping at 51. From these it computes the start and end points, the offset from
        /// the start to the centre, and the extent the arc covers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Get_arc(StreamReader sr, out DataArcStruct DA)
        {

            string tag = "";
            string value = "";

            double x0 = 0, y0 = 0, r = 0, xs = 0, ys = 0, sa = 0, ea = 0;
            double xe = 0, ye = 0, xc = 0, yc = 0;

            DataArcStruct arc = new DataArcStruct();

            do
            {
                Get_sourceline(sr, out tag, out value);
                if (tag == "10") //x0 y0 圆心点坐标
                {
                    x0 = Convert.ToDouble(value);
                }
                else
                if (tag == "20")
                {
                    y0 = Convert.ToDouble(value);
                }
                else
                if (tag == "40") //半径
                {
                    r = Convert.ToDouble(value);
                }
                else
                if (tag == "50")//开始角度
                {
                    sa = Convert.ToDouble(value);
                }
                else
                if (tag == "51") //结束角度
                {
                    ea = Convert.ToDouble(value);
                }

            } while (tag != "51");

            // DXF arc angles are in degrees, measured counterclockwise from +X. Example: centre
            // (0,0), r 10, sa 90 gives start (0, 10) up to rounding, so I = 0 and J = -10.
            xs = x0 + Math.Cos(sa / 180 * 3.141592653589793) * r;
            ys = y0 + Math.Sin(sa / 180 * 3.141592653589793) * r;
            xe = x0 + Math.Cos(ea / 180 * 3.141592653589793) * r;
            ye = y0 + Math.Sin(ea / 180 * 3.141592653589793) * r;
            {
                // Offset from the start point to the centre, used as I/J and to find which
                // quadrant the start lies in.
                xc = x0 - xs;
                yc = y0 - ys;
            }

            // The stored record describes the arc by its start point (fXPos, fYPos), its end point
            // (fX1Pos, fY1Pos), the offset from the start to the centre (fIPos, fJPos) and the
            // centre itself (fptXPos, fptYPos). ToCnc2 needs the centre to rebuild i and j for a
            // reversed arc.
            arc.fXPos = xs;
            arc.fYPos = ys;
            arc.fX1Pos = xe;
            arc.fY1Pos = ye;
            arc.fIPos = xc;
            arc.fJPos = yc;
            arc.fRPos = r;
            arc.fptXPos = x0;
            arc.fptYPos = y0;
            arc.fAngle1Pos = sa;
            arc.fAngle2Pos = ea;
            DataArcArray.Add(arc);
            DA = arc;

            // The two end points always belong to the extent; the quadrant checks below add the
            // axis extremes the arc sweeps past.
            UpdateXRange(xs);
            UpdateXRange(xe);
            UpdateYRange(ys);
            UpdateYRange(ye);


            // The extent of an arc also needs every axis extreme it sweeps past, not just its end
            // points. xc/yc and xoff/yoff place the start and end in quadrants 1 to 4 around the
            // centre (a negative offset means the point is to the right or above). Walking
            // counterclockwise from the start quadrant to the end quadrant adds the extremes
            // crossed. Example: start in quadrant 1, end in quadrant 3 passes the top and the
            // left, so y0+r and x0-r are added.
            double xoff = x0 - xe;
            double yoff = y0 - ye;
            {
                if (xc < 0 && yc <= 0)//start1
                {
                    if (xoff < 0 && yoff <= 0)//end1
                    {
                        // Start and end in the same quadrant: the arc either stays inside it or
                        // wraps almost fully round. In quadrant 1 a counterclockwise run lowers x,
                        // so an end with larger x means it wrapped and touched all four extremes.
                        if (xe > xs)
                        {
                            UpdateXRange(x0 + r);
                            UpdateXRange(x0 - r);
                            UpdateYRange(y0 + r);
                            UpdateYRange(y0 - r);
                        }
                    }
                    else if (xoff >= 0 && yoff < 0) //end2
                    {
                        UpdateYRange(y0 + r);

                    }
                    else if (xoff > 0 && yoff >= 0)//end3
                    {
                        UpdateXRange(x0 - r);
                        UpdateYRange(y0 + r);
                    }
                    else //end4
                    {
                        UpdateXRange(x0 - r);
                        UpdateYRange(y0 + r);
                        UpdateYRange(y0 - r);
                    }
                }
                else if (xc >= 0 && yc < 0)//start2
                {
                    // A start in quadrant 2 and an end in quadrant 1 run counterclockwise through
                    // quadrants 3 and 4, passing the left, the bottom and the right.
                    if (xoff < 0 && yoff <= 0)//end1
                    {
                        UpdateXRange(x0 + r);
                        UpdateXRange(x0 - r);
                        UpdateYRange(y0 - r);
                    }
                    else if (xoff >= 0 && yoff < 0)//end2
                    {
                        // In quadrant 2 a counterclockwise run lowers x, so an end with larger x
                        // means the arc wrapped round and touched all four extremes.
                        if (xe > xs)
                        {
                            UpdateXRange(x0 + r);
                            UpdateXRange(x0 - r);
                            UpdateYRange(y0 + r);
                            UpdateYRange(y0 - r);
                        }
                    }
                    else if (xoff > 0 && yoff >= 0)//end3
                    {
                        UpdateXRange(x0 - r);
                    }
                    else//end4
                    {
                        UpdateXRange(x0 - r);
                        UpdateYRange(y0 - r);
                    }
                }
                else if (xc > 0 && yc >= 0)//start3
                {
                    // A start in quadrant 3 and an end in quadrant 1 pass the bottom and then the
                    // right.
                    if (xoff < 0 && yoff <= 0)//end1
                    {
                        UpdateXRange(x0 + r);
                        UpdateYRange(y0 - r);
                    }
                    else if (xoff >= 0 && yoff < 0)//end2
                    {
                        UpdateXRange(x0 + r);
                        UpdateYRange(y0 + r);
                        UpdateYRange(y0 - r);
                    }
                    else if (xoff > 0 && yoff >= 0)//end3
                    {
                        // In quadrant 3 a counterclockwise run raises x, so an end with smaller x
                        // means the arc wrapped all the way round.
                        if (xe < xs)
                        {
                            UpdateXRange(x0 + r);
                            UpdateXRange(x0 - r);
                            UpdateYRange(y0 + r);
                            UpdateYRange(y0 - r);
                        }
                    }
                    else //end4
                    {
                        UpdateYRange(y0 - r);
                    }
                }
                else//start4
                {
                    // A start in quadrant 4 and an end in quadrant 1 pass only the right-hand
                    // extreme.
                    if (xoff < 0 && yoff <= 0)//end1
                    {
                        UpdateXRange(x0 + r);
                    }
                    else if (xoff >= 0 && yoff < 0)//end2
                    {
                        UpdateXRange(x0 + r);
                        UpdateYRange(y0 + r);
                    }
                    else if (xoff > 0 && yoff >= 0)//end3
                    {
                        UpdateXRange(x0 + r);
                        UpdateXRange(x0 - r);
                        UpdateYRange(y0 + r);
                    }
                    else //end4
                    {
                        // In quadrant 4 a counterclockwise run raises x as well, so a smaller end
                        // x again means a full wrap.
                        if (xe < xs)
                        {
                            UpdateXRange(x0 + r);
                            UpdateXRange(x0 - r);
                            UpdateYRange(y0 + r);
                            UpdateYRange(y0 - r);
                        }
                    }
                }
            }


            DataClassArray.Add(new DataClass(LineTypeEnum.Arc, arc));

        }

        /// <summary>
        /// Get_lwpolyline reads pairs until a value reads SEQEND and counts VERTEX markers in k.
        /// Coordinates read before the second marker fill the first point. After that, each marker
        /// records a segment from the previous point to the newest one, numbered by j from 1, into
        /// DP and DataPolyLineArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Get_lwpolyline(StreamReader sr,out List<DataPolyLineStruct> DP)

        {

            DP = new List<DataPolyLineStruct>();

            string tag = "";
            string value = "";
            double x1 = 0, y1 = 0, x2 = 0, y2 = 0;

            int j = 1, k = 0;
            DataPolyLineStruct POL = new DataPolyLineStruct();

            do
            {
                Get_sourceline(sr, out tag, out value);

                if (tag == "10") //start x
                {
                    if (!(k > 1))
                        {
                            x1 = Convert.ToDouble(value);
                        }else x2 = Convert.ToDouble(value);

                }
                if (tag == "20")//start y
                {
                    if (!(k > 1))
                        {
                            y1 = Convert.ToDouble(value);
                        }else y2 = Convert.ToDouble(value);
                }

                if (tag == "0" && value == "VERTEX")
                {
                    if (k > 1)
                    {
                        POL.fX1Pos = x1;
                        POL.fX2Pos = x2;
                        POL.fY1Pos = y1;
                        POL.fY2Pos = y2;
                        POL.iNum = j;
                        DataPolyLineArray.Add(POL);
                        DP.Add(POL);

                        x1 = x2;
                        y1 = y2;
                        j++;
                    }
                    k++;
                }
            } while (value != "SEQEND");

        }

        /// <summary>
        /// Get_polyline reads one POLYLINE entity with its VERTEX sub-entities up to SEQEND. It
        /// builds a point list that goes into DataClassArray as a PolyLine item and widens the
        /// extent with every vertex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Get_polyline(StreamReader sr)
        {

            string tag = "";
            string value = "";
            DataPolyLineStruct poly = new DataPolyLineStruct();
            PointDStruct point;
            point = new PointDStruct();
            // For POLYLINE, vertices follow as separate VERTEX entities. Coordinates read before
            // the first VERTEX marker belong to the polyline header and are ignored (i == 0). Each
            // later VERTEX marker stores the point gathered since the previous one, and the last
            // vertex is stored after SEQEND.
            int i = 0;

            do
            {
                Get_sourceline(sr, out tag, out value);

                if (tag == "10")
                {
                    point.X = Convert.ToDouble(value);
                    // Header coordinates, read while i is still 0, do not widen the extent.
                    if (i > 0) UpdateXRange(point.X);
                }
                if (tag == "20")
                {
                    point.Y = Convert.ToDouble(value);
                    if (i > 0) UpdateYRange(point.Y);
                }
                if (tag == "0" && value == "VERTEX")
                {
                    if (i > 0)
                    {
                        // PointDStruct is a struct, so Add stores a copy and reusing point for the
                        // next vertex is harmless.
                        poly.points.Add(point);
                    }
                    i++;
                }

            } while (value != "SEQEND");

            // Neither the SEQEND pair nor the pairs after the last vertex carry group 10 or 20, so
            // point still holds the last vertex here. A polyline with no VERTEX at all ends up
            // with the header point as its only entry.
            poly.points.Add(point);

            DataClassArray.Add(new DataClass(LineTypeEnum.PolyLine, poly));


        }


        /// <summary>
        /// Get_POLYLINE reads one LWPOLYLINE entity. It scans forward to the vertex count in group
        /// 90, then reads that many points, each found by scanning to the next group 10 and then
        /// the next group 20. The points go both into the DW arrays and into a point list stored in
        /// DataClassArray as a WPolyLine item. The entity's remaining groups are skipped by the
        /// main loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Get_POLYLINE(StreamReader sr, out DataLWPolyLineStruct DW)
        {

            string tag = "";
            string value = "";

            DW = new DataLWPolyLineStruct();


            DataPolyLineStruct poly = new DataPolyLineStruct();
            PointDStruct point;
            point = new PointDStruct();
            int i = 0;

            //获取顶点数量
            while (Get_sourceline(sr, out tag, out value))
            {
                if (tag == "90")
                {
                    // The INum setter allocates both coordinate arrays at this size, which has to
                    // happen before any coordinate is stored in them. Example: a group 90 value of
                    // 3 means three x/y pairs are read.
                    DW.INum = Convert.ToInt32(value);
                    break;
                }
            }
            
            //获取具体的XY数据
            for (i = 0; i < DW.INum; i++ )
            {
                while(Get_sourceline(sr, out tag, out value))
                {
                    if (tag == "10")
                    {
                        point.X = Convert.ToDouble(value);
                        DW.fXPos[i] = Convert.ToDouble(value);
                        // Every vertex widens the extent as soon as its coordinate is read.
                        UpdateXRange(point.X);
                        break;
                    }
                }

                while(Get_sourceline(sr, out tag, out value))
                {
                    if (tag == "20")
                    {
                        point.Y = Convert.ToDouble(value);
                        DW.fYPos[i] = Convert.ToDouble(value);
                        UpdateYRange(point.Y);
                        break;
                    }
                }
                // point is a struct, so Add stores a copy, and the next vertex can overwrite point
                // without changing the stored ones.
                poly.points.Add(point);
            }

            DataLWPolyLineArray.Add(DW);


            // The item is tagged WPolyLine but holds a DataPolyLineStruct, so both converters
            // write it the same way as a POLYLINE.
            DataClassArray.Add(new DataClass(LineTypeEnum.WPolyLine, poly));


        }

        //修正x数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateXRange(double X)
        {
            // The two checks are independent, so the first value after a reset sets both the
            // maximum and the minimum.
            if (X > xmax) xmax = X;
            if (X < xmin) xmin = X;
        }

        //修正y数据
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateYRange(double Y)
        {
            // Same rule as for x, applied to ymin and ymax.
            if (Y > ymax) ymax = Y;
            if (Y < ymin) ymin = Y;
        }



        //获取XY最大值和最小值
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double[] GetXYminmax()
        {
            // Returned in the order xmin, xmax, ymin, ymax, as a new array on every call, so
            // callers cannot change the stored extent through it.
            double[] vs = new double[4] { xmin, xmax, ymin, ymax };
            return vs;
        }

        /// <summary>
        /// One drawing entity plus its joins to other entities: H is the head (start point) and E
        /// is the end point. nodesHH holds items whose head meets this head, nodesHE items whose
        /// end meets this head, nodesEH items whose head meets this end, nodesEE items whose end
        /// meets this end.
        /// </summary>
        public class DataClass
        {
            /// <summary>
            /// lineType decides the runtime type of data: DataLineStruct for Line, DataArcStruct
            /// for Arc, DataCircleStruct for Circle, and DataPolyLineStruct for both polyline
            /// kinds. The converters cast data by this tag.
            /// </summary>
            public LineTypeEnum lineType;
            public Object data;
            public List<DataClass> nodesH;
            public List<DataClass> nodesE;

            public List<DataClass> nodesHH;
            public List<DataClass> nodesHE;

            public List<DataClass> nodesEH;
            public List<DataClass> nodesEE;

            /// <summary>
            /// haddo marks an item already placed in a chain by ToCnc2; LinePlanning clears it
            /// again.
            /// </summary>
            public bool haddo;
            /// <summary>
            /// isH records whether ToCnc2 writes the item from head to end (true) or reversed
            /// (false).
            /// </summary>
            public bool isH;

            /// <summary>
            /// Only the four join lists are created; haddo and isH start false until LinePlanning
            /// sets them.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataClass(LineTypeEnum _lineType, Object _data)
            {
                lineType = _lineType;
                data = _data;
                nodesHH = new List<DataClass>();
                nodesHE = new List<DataClass>();
                nodesEH = new List<DataClass>();
                nodesEE = new List<DataClass>();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool hadNode_H()
            {
                // Reports whether any item still unvisited touches this item's head, through
                // either head-head or head-end joins. Visited neighbours are ignored, so the
                // answer changes as the chain walk goes on.
                foreach (var node in this.nodesHH)
                {
                    if (node.haddo == false)
                    {
                        return true;
                    }
                }
                foreach (var node in this.nodesHE)
                {
                    if (node.haddo == false)
                    {
                        return true;
                    }
                }
                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool hadNode_E()
            {
                // Same test as hadNode_H, but for joins at this item's end point.
                foreach (var node in this.nodesEH)
                {
                    if (node.haddo ==false)
                    {
                        return true;
                    }
                }
                foreach (var node in this.nodesEE)
                {
                    if (node.haddo == false)
                    {
                        return true;
                    }
                }
                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataClass getNode(ref bool isE)
            {
                
                // isE true means this item was drawn forward and the tool stands at its end. An EH
                // neighbour starts there and is drawn forward; an EE neighbour ends there and is
                // drawn reversed. When isE is false the tool stands at the head, and HE and HH
                // neighbours follow the same rule. Neighbours that keep the direction are
                // preferred, and isE is updated for the item returned.
                if (isE)
                {
                    foreach (var node in this.nodesEH)
                    {
                        if (node.haddo == false)
                        {
                            isE = true;
                            return node;
                        }
                    }
                    foreach (var node in this.nodesEE)
                    {
                        if (node.haddo == false)
                        {
                            isE = false;
                            return node;
                        }
                    }
                }
                else
                {
                    foreach (var node in this.nodesHE)
                    {
                        if (node.haddo == false)
                        {
                            isE = false;
                            return node;
                        }
                    }
                    foreach (var node in this.nodesHH)
                    {
                        if (node.haddo == false)
                        {
                            isE = true;
                            return node;
                        }
                    }
                }
                // No unvisited neighbour at the exit side, so the chain ends here.
                return null;
            }
        }

        /// <summary>
        /// A straight segment from (fX1Pos, fY1Pos, fZ1Pos) to (fX2Pos, fY2Pos, fZ2Pos), in DXF
        /// units.
        /// </summary>
        public class DataLineStruct
        {
            public int iLineType;
            public double fX1Pos;
            public double fY1Pos;
            public double fZ1Pos;
            public double fX2Pos;
            public double fY2Pos;
            public double fZ2Pos;

            public object fXPos { get; set; }

            public object fYPos { get; set; }
        }

        /// <summary>
        /// points is created in the constructor, so it is never null; an item with no vertices just
        /// has an empty list. The two-point fields are filled only by Get_lwpolyline.
        /// </summary>
        public class DataPolyLineStruct
        {
            public int iLineType;
            public int iNum;
            public double fX1Pos;
            public double fY1Pos;
            public double fX2Pos;
            public double fY2Pos;
            public List<PointDStruct> points;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public DataPolyLineStruct()
            {
                points = new List<PointDStruct>();
            }
        }

        /// <summary>
        /// A value type: Get_POLYLINE fills it through its out parameter and then copies it into
        /// DataLWPolyLineArray.
        /// </summary>
        public struct DataLWPolyLineStruct
        {
            /// <summary>
            /// Setting INum reallocates both arrays, dropping any coordinates already stored.
            /// </summary>
            public int INum
            {
                get { return iNum; }
                set { iNum = value;
                fXPos = new double[iNum];
                fYPos = new double[iNum];
                }

            }
            public int iLineType;
            private int iNum;
            public double[] fXPos;
            public double[] fYPos;
        }

        public class DataArcStruct
        {
            /// <summary>
            /// Angles are kept in degrees, as DXF gives them; the start and end points are already
            /// computed from them.
            /// </summary>
            public double fXPos;
            public double fYPos;
            public double fX1Pos;
            public double fY1Pos;
            public double fRPos;

            public double fptXPos;
            public double fptYPos;


            public double fAngle1Pos;
            public double fAngle2Pos;
            public double fIPos;
            public double fJPos;
        }

        public class DataCircleStruct
        {
            /// <summary>
            /// Centre (fXPos, fYPos, fZPos) and radius fRPos, as read from groups 10, 20, 30 and
            /// 40.
            /// </summary>
            public double fXPos;
            public double fYPos;
            public double fZPos;
            public double fRPos;
        }

        /// <summary>
        /// PolyLine marks a POLYLINE entity and WPolyLine an LWPOLYLINE entity. Both are written
        /// the same way.
        /// </summary>
        public enum LineTypeEnum
        {
            Line,
            PolyLine,
            WPolyLine,
            Arc,
            Circle
        }



        /// <summary>
        /// A value type, so assigning it or adding it to a list copies the coordinates, and a new
        /// instance starts at 0,0.
        /// </summary>
        public struct PointDStruct
        {
            public double X, Y;
        }
    }

}
