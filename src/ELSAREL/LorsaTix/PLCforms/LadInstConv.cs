/*
 * Converts a ladder grid to instruction-list text and back. LadToInst merges cell edges into
 * junctions with a union-find and turns contacts into edges and other nodes into outputs. It
 * checks that every edge lies on a path from the rail to an output, finds immediate dominators in
 * topological order, and writes each rung as LD/AND/OR, ORB/ANB and MPS/MRD/MPP by walking the
 * dominator tree. InstToLad parses the lines into rungs of branch nodes whose conditions are
 * series/parallel trees, then measures and places them in a scratch ladder before copying it over.
 * Errors in either direction go into the caller's list with the cell or line row.
 */
using System;
using System.Collections.Generic;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Conversions between register names and operand codes, and between the ladder and the
    /// instruction list. The ladder is read as a network: the left edges of the cells are
    /// junctions (column 0 is the power rail), lines and vertical links join them, contacts lead
    /// from one junction to the next, and output nodes end at a junction. Branches become
    /// ORB/ANB blocks and MPS/MRD/MPP; the list is laid out back into that form.
    /// </summary>
    public static class LadInstConv
    {
        /// <summary>
        /// Splits a register name such as "D100", "X17" (octal) or "TD5" into type and number; false
        /// when it is none.
        /// </summary>
        public static bool InstCode_Split(string name, out OperandCodeType code)
        {
            // Succeeds only when parsing returns OK and the result names a register type other
            // than None.
            return GeneralIO.ParseOperand(name, false, null, out code) == ErrCodeEnum.OK
                && code.Code.RegType != InternalRegTypeEnum.None;
        }

        #region ladder to instruction list

        /// <summary>
        /// A contact from junction From to junction To (both union-find roots), or, for an output,
        /// only From; Row and Col give the cell for error reports and ordering.
        /// </summary>
        private class Edge
        {
            public int From, To, Row, Col;
            public LadNode Node;
        }

        private class Net
        {
            public Lad L;
            /// <summary>
            /// Union-find parents over all junction ids; an id is its own root until merged.
            /// </summary>
            public int[] Parent;
            public List<Edge> Edges = new List<Edge>();
            public List<Edge> Sinks = new List<Edge>();
            /// <summary>
            /// Immediate dominator of each junction reached from the rail, the rail being its own;
            /// the rung writers walk this tree.
            /// </summary>
            public Dictionary<int, int> IDom = new Dictionary<int, int>();
            public List<string> Out;
            public List<ErrLadNodeInfo> Err;
            /// <summary>
            /// Root of the rail junction after all merges.
            /// </summary>
            public int Power;

            /// <summary>
            /// Path halving: each step points a at its grandparent, so later finds are shorter.
            /// </summary>
            public int Find(int a)
            {
                while (Parent[a] != a)
                    a = Parent[a] = Parent[Parent[a]];
                return a;
            }

            public void Union(int a, int b)
            {
                Parent[Find(a)] = Find(b);
            }

            /// <summary>
            /// Junction at the left edge of cell (r, c); each row has ColCount + 1 of them, so c =
            /// ColCount is the row's right end. With ColCount 10, (2, 3) is 2 * 11 + 3 = 25.
            /// </summary>
            public int Id(int r, int c)
            {
                return r * (L.ColCount + 1) + c;
            }
        }

        /// <summary>
        /// True for the nodes that lead on to the next cell (contacts, compares, INV); the other
        /// instruction nodes end the rung.
        /// </summary>
        public static bool IsContactNode(LadNode n)
        {
            switch (n.NodeType)
            {
                case NodeTypeEnum.ND_INML:
                case NodeTypeEnum.ND_INOT:
                case NodeTypeEnum.ND_DI:
                case NodeTypeEnum.ND_NDI:
                case NodeTypeEnum.ND_UpPulse:
                case NodeTypeEnum.ND_DownPulse:
                case NodeTypeEnum.ND_Inv:
                    return true;
            }
            // Both halves of a two-cell compare count here, though LadToInst builds an edge only
            // from the left half.
            return n.IsLeftCompareLadNode() || n.IsRightCompareLadNode();
        }

        /// <summary>
        /// Writes the instruction list of the ladder into lines; false with errArr filled when a
        /// node is wrong or not connected.
        /// </summary>
        public static bool LadToInst(Lad lad, List<string> lines, List<ErrLadNodeInfo> errArr)
        {
            Net net = new Net { L = lad, Out = lines, Err = errArr };
            int rows = lad.RowCount, cols = lad.ColCount;
            // One junction per cell edge, including the right edge of the last column.
            net.Parent = new int[rows * (cols + 1)];
            for (int i = 0; i < net.Parent.Length; i++)
                net.Parent[i] = i;
            for (int r = 0; r < rows; r++)
            {
                // Every row's column-0 junction is the rail, so contacts in column 0 start from
                // power.
                net.Union(net.Id(r, 0), net.Id(0, 0));
                for (int c = 0; c < cols; c++)
                {
                    LadNode n = lad.LadNodes[r, c];
                    // A DOWN link at column c joins the left-edge junctions of rows r and r + 1;
                    // column 0 is left out because it is already the rail.
                    if ((n.ConnectLineType & ConnectLineTypeEnum.DOWN) != 0 && r + 1 < rows && c > 0)
                        net.Union(net.Id(r, c), net.Id(r + 1, c));
                    // A line cell carries its left junction straight through to its right one.
                    if (n.NodeType == NodeTypeEnum.ND_LIN)
                        net.Union(net.Id(r, c), net.Id(r, c + 1));
                }
            }
            net.Power = net.Find(net.Id(0, 0));
            SortedDictionary<int, string> comments = new SortedDictionary<int, string>();
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < cols; c++)
                {
                    LadNode n = lad.LadNodes[r, c];
                    if (!n.IsExistLadNode())
                        continue;
                    // A valid comment keeps its text under its row number for later output, and
                    // the rest of that row is not read.
                    if (n.NodeType == NodeTypeEnum.ND_COMMENT && n.NodeInfo == ErrCodeEnum.OK)
                    {
                        comments[r] = n.GetStrInstList();
                        break;
                    }
                    if (n.NodeInfo != ErrCodeEnum.OK)
                    {
                        AddErr(net, n.NodeInfo, r, c);
                        continue;
                    }
                    // The right half of a compare is covered by the edge of its left half.
                    if (n.IsRightCompareLadNode())
                        continue;
                    // Contacts become edges; anything else is an output hanging from its left
                    // junction.
                    if (IsContactNode(n))
                    {
                        // A left compare spans two cells, so its edge ends two junctions to the
                        // right, clamped to the row end.
                        int w = n.IsLeftCompareLadNode() ? 2 : 1;
                        Edge e = new Edge { From = net.Find(net.Id(r, c)), To = net.Find(net.Id(r, Math.Min(c + w, cols))), Row = r, Col = c, Node = n };
                        // A contact whose two ends were joined by lines or links is shorted out
                        // and is reported at its cell.
                        if (e.From == e.To)
                            AddErr(net, ErrCodeEnum.InstPosErr, r, c);
                        else
                            net.Edges.Add(e);
                    }
                    else
                        net.Sinks.Add(new Edge { From = net.Find(net.Id(r, c)), Row = r, Col = c, Node = n });
                }
            }
            // Cell errors stop the conversion before any network analysis.
            if (errArr.Count > 0)
                return false;

            // Junctions fed from the rail and junctions that lead to an output.
            HashSet<int> fwd = new HashSet<int> { net.Power };
            // Passes repeat until nothing new is added, giving every junction the rail reaches.
            for (bool more = true; more; )
            {
                more = false;
                foreach (Edge e in net.Edges)
                    if (fwd.Contains(e.From) && fwd.Add(e.To))
                        more = true;
            }
            // The same fixed point run backwards from the outputs' junctions.
            HashSet<int> back = new HashSet<int>();
            foreach (Edge s in net.Sinks)
                back.Add(s.From);
            for (bool more = true; more; )
            {
                more = false;
                foreach (Edge e in net.Edges)
                    if (back.Contains(e.To) && back.Add(e.From))
                        more = true;
            }
            // A contact not on some rail-to-output path, or an output the rail cannot reach, is
            // reported at its cell.
            foreach (Edge e in net.Edges)
                if (!fwd.Contains(e.From) || !back.Contains(e.To))
                    AddErr(net, ErrCodeEnum.InstPosErr, e.Row, e.Col);
            foreach (Edge s in net.Sinks)
                if (!fwd.Contains(s.From))
                    AddErr(net, ErrCodeEnum.InstPosErr, s.Row, s.Col);
            if (errArr.Count > 0)
                return false;

            // Immediate dominators, in topological order of the junctions.
            Dictionary<int, int> indeg = new Dictionary<int, int>();
            // Incoming contacts per junction, for Kahn's ordering.
            foreach (Edge e in net.Edges)
                indeg[e.To] = (indeg.ContainsKey(e.To) ? indeg[e.To] : 0) + 1;
            // Depth in the dominator tree, so Lca can climb the deeper side first.
            Dictionary<int, int> depth = new Dictionary<int, int> { { net.Power, 0 } };
            net.IDom[net.Power] = net.Power;
            Queue<int> q = new Queue<int>();
            q.Enqueue(net.Power);
            int done = 0;
            // A junction is dequeued only after all its predecessors, so their dominators are
            // known when its own is computed.
            while (q.Count > 0)
            {
                int x = q.Dequeue();
                done++;
                if (x != net.Power)
                {
                    int d = -1;
                    // The immediate dominator is the common dominator-tree ancestor of all
                    // predecessors; e.g. two contacts from the rail into J give Lca(rail, rail) =
                    // rail.
                    foreach (Edge e in InEdges(net, x))
                        d = d < 0 ? e.From : Lca(net, depth, d, e.From);
                    net.IDom[x] = d;
                    depth[x] = depth[d] + 1;
                }
                // Releases successors whose last incoming contact has now been handled.
                foreach (Edge e in net.Edges)
                    if (e.From == x && --indeg[e.To] == 0)
                        q.Enqueue(e.To);
            }
            // A junction never dequeued lies on or behind a cycle of contacts and has no
            // dominator, so edges into it are reported.
            foreach (Edge e in net.Edges)
                if (!net.IDom.ContainsKey(e.To))
                    AddErr(net, ErrCodeEnum.InstPosErr, e.Row, e.Col);
            if (errArr.Count > 0)
                return false;

            // One rung per junction that the rail leads to, in the order of its first output.
            List<KeyValuePair<int, List<Edge>>> rungs = new List<KeyValuePair<int, List<Edge>>>();
            Dictionary<int, List<Edge>> byTop = new Dictionary<int, List<Edge>>();
            // Outputs come in the row-major order they were found, so rungs follow the first
            // output of each.
            foreach (Edge s in net.Sinks)
            {
                // An output straight on the rail has no condition and forms a rung of its own.
                if (s.From == net.Power)
                {
                    rungs.Add(new KeyValuePair<int, List<Edge>>(net.Power, new List<Edge> { s }));
                    continue;
                }
                // Outputs under the same child of the rail in the dominator tree share one loaded
                // condition and so form one rung.
                int top = ChildToward(net, net.Power, s.From);
                if (!byTop.ContainsKey(top))
                {
                    byTop[top] = new List<Edge>();
                    rungs.Add(new KeyValuePair<int, List<Edge>>(top, byTop[top]));
                }
                byTop[top].Add(s);
            }
            // An output with operands straight from the rail reads back as an output of the rung
            // before it (InstToLad), so it is refused after a rung with a condition.
            bool afterRung = false;
            foreach (KeyValuePair<int, List<Edge>> rung in rungs)
            {
                // Comment rows above the rung's first output are written before it; copying the
                // keys lets entries be removed inside the loop.
                int first = rung.Value[0].Row;
                foreach (int cr in new List<int>(comments.Keys))
                    if (cr < first)
                    {
                        lines.Add(comments[cr]);
                        comments.Remove(cr);
                    }
                if (rung.Key == net.Power)
                {
                    Edge s = rung.Value[0];
                    // The error is recorded, but the line is still written.
                    if (afterRung && s.Node.OperandCodeNum != 0)
                        AddErr(net, ErrCodeEnum.InstPosErr, s.Row, s.Col);
                    lines.Add(s.Node.GetStrInstList());
                }
                else
                {
                    // E.g. X0 at (0,0) and X1 at (1,0), a DOWN link at (0,1) and line cells to an
                    // output on row 0: both contacts run rail to J and idom(J) is the rail, so
                    // this writes the LD form of X0 and the OR form of X1, then EmitTree writes
                    // the output.
                    GenBlockLoad(net, net.Power, rung.Key);
                    EmitTree(net, rung.Key, rung.Value);
                }
                afterRung = rung.Key != net.Power;
            }
            // Comments below the last rung's first output come at the end, in row order.
            lines.AddRange(comments.Values);
            return errArr.Count == 0;
        }

        private static void AddErr(Net net, ErrCodeEnum err, int r, int c)
        {
            net.Err.Add(new ErrLadNodeInfo { Err = err, RowIndex = r, ColIndex = c });
        }

        /// <summary>
        /// Contacts into x sorted by row then column, which fixes the order that LD/OR and blocks
        /// are written in.
        /// </summary>
        private static List<Edge> InEdges(Net net, int x)
        {
            List<Edge> ret = net.Edges.FindAll(e => e.To == x);
            ret.Sort((a, b) => a.Row != b.Row ? a.Row - b.Row : a.Col - b.Col);
            return ret;
        }

        /// <summary>
        /// Climbs the dominator tree from the deeper of a and b until they meet; depth must hold
        /// both.
        /// </summary>
        private static int Lca(Net net, Dictionary<int, int> depth, int a, int b)
        {
            while (a != b)
            {
                if (depth[a] >= depth[b])
                    a = net.IDom[a];
                else
                    b = net.IDom[b];
            }
            return a;
        }

        /// <summary>
        /// The ancestor of x whose immediate dominator is s, i.e. the first junction below s toward
        /// x. Precondition: s dominates x and differs from it; the rail is its own dominator, so
        /// the climb would not stop otherwise.
        /// </summary>
        private static int ChildToward(Net net, int s, int x)
        {
            while (net.IDom[x] != s)
                x = net.IDom[x];
            return x;
        }

        /// <summary>
        /// Text of a contact in the LD (0), AND (1) or OR (2) place.
        /// </summary>
        private static void EmitContact(Net net, Edge e, int pos)
        {
            InstructionHelp.InstInfoStruct info;
            // Forms holds the LD, AND and OR spellings of the instruction, indexed by pos.
            if (!InstructionHelp.GetInst(e.Node.InstCode, out info) || info.Forms == null)
            {
                // INV has no forms and is accepted only in AND position, where its operator text
                // is written as it is.
                if (e.Node.NodeType == NodeTypeEnum.ND_Inv && pos == 1)
                    net.Out.Add(e.Node.Operator);
                else
                    AddErr(net, ErrCodeEnum.InstPosErr, e.Row, e.Col);
                return;
            }
            string p = e.Node.GetStrOperand();
            // The operand, if any, follows the mnemonic after a tab.
            net.Out.Add(info.Forms[pos] + (p != "" ? "\t" + p : ""));
        }

        /// <summary>
        /// Loads the logic from junction s to junction x as a new block.
        /// </summary>
        private static void GenBlockLoad(Net net, int s, int x)
        {
            // If x is not directly below s, load s up to x's dominator first and AND the rest;
            // e.g. rail, A, B in series writes the LD form of the first contact, then the AND form
            // of the second.
            int d = net.IDom[x];
            if (d != s)
            {
                GenBlockLoad(net, s, d);
                GenAnd(net, d, x);
            }
            else
                GenLoadEdges(net, s, InEdges(net, x));
        }

        /// <summary>
        /// Loads the OR of the paths from junction s through the given edges (which end at one
        /// junction); paths through the same junction after s share its logic.
        /// </summary>
        private static void GenLoadEdges(Net net, int s, List<Edge> ins)
        {
            // Groups the incoming contacts by the branch of s they come through, in first-seen
            // order.
            List<int> keys = new List<int>();
            Dictionary<int, List<Edge>> parts = new Dictionary<int, List<Edge>>();
            foreach (Edge e in ins)
            {
                // A contact from s itself falls in the group of s; others are keyed by the child
                // of s that dominates their start.
                int k = e.From == s ? s : ChildToward(net, s, e.From);
                if (!parts.ContainsKey(k))
                {
                    parts[k] = new List<Edge>();
                    keys.Add(k);
                }
                parts[k].Add(e);
            }
            bool first = true;
            foreach (int k in keys)
            {
                // Contacts straight from s are single contacts: the first is loaded with LD, later
                // ones are ORed onto what is loaded.
                if (k == s)
                {
                    foreach (Edge e in parts[k])
                    {
                        EmitContact(net, e, first ? 0 : 2);
                        first = false;
                    }
                    continue;
                }
                // Loads s up to k as its own block, starting with LD, then adds the part from k to
                // the end junction.
                GenBlockLoad(net, s, k);
                List<Edge> p = parts[k];
                // A single contact from k is ANDed in; several paths from k form a nested OR block
                // that ANB joins to the s-to-k block.
                if (p.Count == 1 && p[0].From == k)
                    EmitContact(net, p[0], 1);
                else
                {
                    GenLoadEdges(net, k, p);
                    net.Out.Add("ANB");
                }
                // Each block after the first is ORed with ORB onto what came before.
                if (!first)
                    net.Out.Add("ORB");
                first = false;
            }
        }

        /// <summary>
        /// ANDs the logic from junction d to junction x (d dominates x directly).
        /// </summary>
        private static void GenAnd(Net net, int d, int x)
        {
            List<Edge> ins = InEdges(net, x);
            // With one contact into x it has to start at d, the immediate dominator, so a plain
            // AND is enough.
            if (ins.Count == 1)
                EmitContact(net, ins[0], 1);
            else
            {
                // Several contacts make an OR block from d, which ANB joins to the loaded result.
                GenLoadEdges(net, d, ins);
                net.Out.Add("ANB");
            }
        }

        /// <summary>
        /// Writes the outputs reached from junction s, whose logic is loaded; branches to
        /// different outputs keep the result with MPS/MRD/MPP.
        /// </summary>
        private static void EmitTree(Net net, int s, List<Edge> sinks)
        {
            List<int> keys = new List<int>();
            Dictionary<int, List<Edge>> groups = new Dictionary<int, List<Edge>>();
            foreach (Edge e in sinks)
            {
                // Outputs on s itself take the loaded result directly and are written before any
                // branch.
                if (e.From == s)
                {
                    net.Out.Add(e.Node.GetStrInstList());
                    continue;
                }
                int c = ChildToward(net, s, e.From);
                if (!groups.ContainsKey(c))
                {
                    groups[c] = new List<Edge>();
                    keys.Add(c);
                }
                groups[c].Add(e);
            }
            for (int i = 0; i < keys.Count; i++)
            {
                // MPS keeps the result for the first branch, MRD reads it for middle ones and MPP
                // pops it for the last; a single branch needs none.
                if (keys.Count > 1)
                    net.Out.Add(i == 0 ? "MPS" : i == keys.Count - 1 ? "MPP" : "MRD");
                // Each branch ANDs its own path to the child, then recurses for the outputs below
                // it.
                GenAnd(net, s, keys[i]);
                EmitTree(net, keys[i], groups[keys[i]]);
            }
        }

        #endregion

        #region instruction list to ladder

        /// <summary>
        /// Condition tree read from the list: a leaf holds one contact line and its width in cells,
        /// an inner node holds items in series or in parallel.
        /// </summary>
        private class Expr
        {
            public string Text;
            public int Width = 1;
            public bool Parallel;
            public List<Expr> Items;

            /// <summary>
            /// Joining into a node of the same kind adds its items instead of nesting, so LD a, AND
            /// b, AND c is one series of three.
            /// </summary>
            public static Expr Join(Expr a, Expr b, bool parallel)
            {
                Expr e = new Expr { Parallel = parallel, Items = new List<Expr>() };
                foreach (Expr x in new Expr[] { a, b })
                {
                    if (x.Items != null && x.Parallel == parallel)
                        e.Items.AddRange(x.Items);
                    else
                        e.Items.Add(x);
                }
                return e;
            }

            /// <summary>
            /// Size in cells: series widths add and heights take the max, parallel the other way
            /// round. E.g. (a OR b) AND c is 1 + 1 = 2 wide and max(2, 1) = 2 high.
            /// </summary>
            public void Measure(out int w, out int h)
            {
                w = Width;
                h = 1;
                if (Items == null)
                    return;
                w = 0;
                h = 0;
                foreach (Expr x in Items)
                {
                    int iw, ih;
                    x.Measure(out iw, out ih);
                    w = Parallel ? Math.Max(w, iw) : w + iw;
                    h = Parallel ? h + ih : Math.Max(h, ih);
                }
            }
        }

        /// <summary>
        /// Branch point of a rung: Cond is the condition from its parent's junction (null at the
        /// rung root), Outs the outputs stacked there, Children the branches after it, Line the
        /// list row for errors.
        /// </summary>
        private class TNode
        {
            public Expr Cond;
            public List<string> Outs = new List<string>();
            public List<TNode> Children = new List<TNode>();
            public int Line;

            public TNode AddChild(Expr cond, int line)
            {
                TNode t = new TNode { Cond = cond, Line = line };
                Children.Add(t);
                return t;
            }
        }

        /// <summary>
        /// Lays the instruction list out into the ladder; false with errArr filled when a line is
        /// wrong or the list does not form rungs.
        /// </summary>
        public static bool InstToLad(string[] lines, Lad lad, List<ErrInstInfo> errArr)
        {
            // Rungs (TNode) and comment lines (string), in list order.
            List<object> items = new List<object>();
            TNode root = null, cur = null;
            Expr acc = null;
            // Pending left operands of ANB/ORB; a null entry marks a block loaded right after
            // MPS/MRD/MPP.
            Stack<Expr> blocks = new Stack<Expr>();
            // Branch points saved by MPS, read by MRD and popped by MPP.
            Stack<TNode> mps = new Stack<TNode>();
            // Set after MPS/MRD/MPP until an output is written.
            bool branch = false;
            int last = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                string s = lines[i].Trim();
                if (s == "")
                    continue;
                last = i;
                LadNode node = new LadNode("");
                InstructionHelp.InstInfoStruct form;
                GeneralIO.Parse(s, ref node, out form);
                if (node.NodeInfo != ErrCodeEnum.OK)
                {
                    errArr.Add(new ErrInstInfo { Err = node.NodeInfo, RowIndex = i });
                    continue;
                }
                // True while anything is half-built: a condition, a block, an MPS level or a
                // branch start.
                bool open = acc != null || blocks.Count > 0 || mps.Count > 0 || branch;
                ErrCodeEnum err = ErrCodeEnum.OK;
                // A comment is accepted only between rungs, and it closes the current rung.
                if (node.NodeType == NodeTypeEnum.ND_COMMENT)
                {
                    if (open)
                        err = ErrCodeEnum.InstPosErr;
                    else
                    {
                        if (root != null)
                            items.Add(root);
                        root = cur = null;
                        items.Add(s);
                    }
                }
                else if (form.Forms != null || form.NodeType == NodeTypeEnum.ND_Inv)
                {
                    // Position of the mnemonic among the forms: 0 LD, 1 AND, 2 OR; INV counts as
                    // AND.
                    int pos = form.Forms == null ? 1 : Array.IndexOf(form.Forms, form.UserOperatorStr);
                    Expr lit = new Expr { Text = s, Width = node.IsLeftCompareLadNode() ? 2 : 1 };
                    if (pos == 0)
                    {
                        // A LD after a finished rung, with nothing pending, begins the next rung.
                        if (root != null && !open && (root.Outs.Count > 0 || root.Children.Count > 0))
                        {
                            items.Add(root);
                            root = null;
                        }
                        if (root == null)
                            root = cur = new TNode { Line = i };
                        // A LD while a condition is loaded starts a new block and keeps the old
                        // one for the next ANB/ORB; after MPS/MRD/MPP with no condition, the null
                        // marker is kept instead.
                        if (acc != null)
                            blocks.Push(acc);
                        else if (branch)
                            blocks.Push(null);
                        acc = lit;
                    }
                    else if (pos == 1)
                    {
                        // AND extends the condition; with none loaded it may start one only from a
                        // branch node or once the root has an output, as in OUT, then AND, then
                        // another OUT.
                        if (acc != null)
                            acc = Expr.Join(acc, lit, false);
                        else if (cur != null && (cur != root || root.Outs.Count > 0))
                            acc = lit;
                        else
                            err = ErrCodeEnum.InstPosErr;
                    }
                    else if (acc != null)
                        acc = Expr.Join(acc, lit, true);
                    else
                        err = ErrCodeEnum.InstPosErr;
                }
                else if (form.IsListOnly)
                {
                    switch (form.UserOperatorStr)
                    {
                        case "ANB":
                        case "ORB":
                            // ORB cannot take the null marker, as there is no kept block to OR
                            // with.
                            if (acc == null || blocks.Count == 0 || (blocks.Peek() == null && form.UserOperatorStr == "ORB"))
                                err = ErrCodeEnum.InstPosErr;
                            else
                            {
                                // A block loaded right after MPS/MRD/MPP is ANDed to the kept result.
                                Expr b = blocks.Pop();
                                acc = b == null ? acc : Expr.Join(b, acc, form.UserOperatorStr == "ORB");
                            }
                            break;
                        case "MPS":
                            // MPS needs a current rung and no open block, and at the root a
                            // condition must be loaded.
                            if (cur == null || blocks.Count > 0 || (acc == null && cur == root))
                                err = ErrCodeEnum.InstPosErr;
                            else
                            {
                                // The loaded condition becomes a child branch node, which MPS
                                // saves so later branches hang from it.
                                if (acc != null)
                                    cur = cur.AddChild(acc, i);
                                acc = null;
                                mps.Push(cur);
                                branch = true;
                            }
                            break;
                        default:
                            // MRD and MPP need a saved branch point and no open block; MRD leaves
                            // it on the stack, MPP removes it.
                            if (mps.Count == 0 || blocks.Count > 0)
                                err = ErrCodeEnum.InstPosErr;
                            else
                            {
                                cur = form.UserOperatorStr == "MPP" ? mps.Pop() : mps.Peek();
                                acc = null;
                                branch = true;
                            }
                            break;
                    }
                }
                else
                {
                    // An output cannot close an open block.
                    if (blocks.Count > 0)
                        err = ErrCodeEnum.InstPosErr;
                    else if (acc == null && (cur == null || (!open && node.OperandCodeNum == 0)))
                    {
                        // An output without a condition (END...) is a rung of its own.
                        if (root != null)
                            items.Add(root);
                        root = cur = new TNode { Line = i };
                        root.Outs.Add(s);
                        items.Add(root);
                        root = cur = null;
                    }
                    else
                    {
                        // A pending condition becomes a new branch node holding the output;
                        // without one the output stacks on cur.
                        if (acc != null)
                            cur = cur.AddChild(acc, i);
                        acc = null;
                        branch = false;
                        cur.Outs.Add(s);
                    }
                }
                if (err != ErrCodeEnum.OK)
                    errArr.Add(new ErrInstInfo { Err = err, RowIndex = i });
            }
            // After the last line nothing may be half-built and the last rung must hold something;
            // the error points at the last non-blank line.
            if (errArr.Count == 0 && (acc != null || blocks.Count > 0 || mps.Count > 0 || branch || (root != null && root.Outs.Count == 0 && root.Children.Count == 0)))
                errArr.Add(new ErrInstInfo { Err = ErrCodeEnum.InstPosErr, RowIndex = last });
            if (root != null)
                items.Add(root);
            if (errArr.Count > 0)
                return false;

            // Laid out into a scratch ladder first, so a list that does not fit leaves the ladder as it was.
            Lad tmp = new Lad(lad.ColCount, lines.Length + 2);
            int row = 0;
            foreach (object it in items)
            {
                // A comment takes one row at column 0.
                if (it is string)
                {
                    tmp.EditLadNode(row++, 0, (string)it);
                    continue;
                }
                // A rung that does not fit stops the layout; Layout has already recorded the
                // error.
                int h = Layout(tmp, (TNode)it, row, 0, errArr);
                if (h < 0)
                    return false;
                row += h;
            }
            // One empty row is kept below the last rung.
            lad.RowCount = row + 1;
            for (int r = 0; r <= row; r++)
                for (int c = 0; c < lad.ColCount; c++)
                    lad.LadNodes[r, c] = tmp.LadNodes[r, c];
            return true;
        }

        /// <summary>
        /// Links rows r1 to r2 at the left edge of column c, setting DOWN above and UP below;
        /// column 0 is the rail and c = ColCount is off the grid, so both are skipped.
        /// </summary>
        private static void Vertical(Lad lad, int r1, int r2, int c)
        {
            if (c <= 0 || c >= lad.ColCount)
                return;
            for (int r = r1; r < r2; r++)
            {
                lad.LadNodes[r, c].ConnectLineType |= ConnectLineTypeEnum.DOWN;
                lad.LadNodes[r + 1, c].ConnectLineType |= ConnectLineTypeEnum.UP;
            }
        }

        /// <summary>
        /// Fills only empty cells, so placed contacts are not overwritten.
        /// </summary>
        private static void Line(Lad lad, int r, int c1, int c2)
        {
            for (int c = c1; c < c2; c++)
                if (lad.LadNodes[r, c].NodeType == NodeTypeEnum.ND_NONE)
                    lad.LadNodes[r, c].NodeType = NodeTypeEnum.ND_LIN;
        }

        /// <summary>
        /// Lays out one branch node at (r, x); returns the rows it takes, -1 when it does not fit.
        /// </summary>
        private static int Layout(Lad lad, TNode n, int r, int x, List<ErrInstInfo> errArr)
        {
            // Outputs go in the last column, so the condition has to end before it.
            int last = lad.ColCount - 1;
            int w = 0, h = 1;
            if (n.Cond != null)
            {
                n.Cond.Measure(out w, out h);
                // E.g. with 10 columns last is 9, so a condition 4 wide at x = 6 fails, since 6 +
                // 4 = 10 > 9.
                if (x + w > last)
                {
                    errArr.Add(new ErrInstInfo { Err = ErrCodeEnum.LadInstLocationErr, RowIndex = n.Line });
                    return -1;
                }
                Place(lad, n.Cond, r, x);
            }
            int xe = x + w;
            // Several outputs stack down the last column, linked so they share one junction.
            for (int k = 0; k < n.Outs.Count; k++)
            {
                lad.EditLadNode(r + k, last, n.Outs[k]);
                if (k > 0)
                    Vertical(lad, r + k - 1, r + k, last);
            }
            // A line on the first row carries the condition across to the outputs.
            if (n.Outs.Count > 0)
                Line(lad, r, xe, last);
            int bottom = r + Math.Max(h, n.Outs.Count);
            for (int i = 0; i < n.Children.Count; i++)
            {
                // The first child shares row r when there are no outputs; every other child goes
                // below everything placed so far.
                int cr = i == 0 && n.Outs.Count == 0 ? r : bottom;
                int ch = Layout(lad, n.Children[i], cr, xe, errArr);
                if (ch < 0)
                    return -1;
                // Links the child's row to the branch junction at column xe.
                Vertical(lad, r, cr, xe);
                bottom = Math.Max(bottom, cr + ch);
            }
            return bottom - r;
        }

        /// <summary>
        /// Series items go side by side on row r; parallel items go one below another, each padded
        /// with lines to the common width and closed by links on both sides.
        /// </summary>
        private static void Place(Lad lad, Expr e, int r, int x)
        {
            if (e.Items == null)
            {
                lad.EditLadNode(r, x, e.Text);
                return;
            }
            int w, h;
            e.Measure(out w, out h);
            // lastRow ends up as the top row of the last parallel item, where the closing links
            // stop.
            int cx = x, cr = r, lastRow = r;
            foreach (Expr it in e.Items)
            {
                int iw, ih;
                it.Measure(out iw, out ih);
                if (e.Parallel)
                {
                    Place(lad, it, cr, x);
                    Line(lad, cr, x + iw, x + w);
                    lastRow = cr;
                    cr += ih;
                }
                else
                {
                    Place(lad, it, r, cx);
                    cx += iw;
                }
            }
            if (e.Parallel)
            {
                Vertical(lad, r, lastRow, x);
                Vertical(lad, r, lastRow, x + w);
            }
        }

        #endregion
    }
}
