/*
 * Turns a parsed SVG-style element tree into sampled point paths and groups them by stroke colour.
 * convertSVGDocument sets the thread culture to de-DE and runs readDocumentRecursive on the root.
 * It then buckets the flat list of paths that comes back into one group per colour, and restores
 * the culture even if parsing fails. For each child, the walk reads attributes through
 * getElementAttribute, picks a stroke colour and builds the shape's points or path commands. It
 * hands these, with a matrix from getTransformMatrix, to AproximizeFunctions, which returns the
 * sampled paths. Transform text builds up as a string on the way down and becomes a matrix only
 * when a shape is converted.
 */
using System;
using System.Linq;
using SVGLib;
using System.Drawing;
using System.Collections;

namespace SvgForCncLib
{
    /// <summary>
    /// Converts a parsed drawing tree into sampled paths grouped by stroke colour.
    /// </summary>
    public static class SvgHelper
    {
        /// <summary>
        /// svg and g are accepted so that recursion reaches shapes nested in containers. Any other
        /// tag is skipped together with its subtree.
        /// </summary>
        private static bool isValidElement(string tag)
        {
            // The comparison is exact and case-sensitive, so "Rect", "G" or a prefixed tag name
            // fails, and so do tags such as "text" or "defs".
            if (tag == "rect" || tag == "path" || tag == "ellipse" || tag == "circle" || tag == "line" || tag == "polygon" || tag == "polyline" || tag=="svg" || tag=="g")
                return true;
            // A rejected child is not converted, and the recursive call made for it returns at
            // once at the same check.
            return false;
        }

        /// <summary>
        /// Returns the value of the first matching name, or null when the attribute is absent.
        /// names and values are matched by index.
        /// </summary>
        private static object getElementAttribute(string attribute, ArrayList names, ArrayList values)
        {
            // ret stays null when no name matches, so callers can test for a missing attribute
            // before parsing it.
            object ret = null;
            for (int i = 0; i < names.Count; i++)
            {
                // Each name is compared through ToString, exactly and case-sensitively; the break
                // makes the first duplicate name win.
                if (names[i].ToString() == attribute)
                {
                    ret = values[i];
                    break;
                }
            }
            // The value is returned as the raw object from the list, so each caller casts it or
            // calls ToString itself.
            return ret;
        }

        /// <summary>
        /// Turns a transform attribute string into one matrix. An empty string returns null. Only
        /// scale, rotate and translate change the result; skewX, skewY and matrix entries are
        /// collected but not combined.
        /// </summary>
        private static Matrix getTransformMatrix(string transform)
        {
            // Callers always build the argument from string concatenation starting at "", so an
            // element with no transform text anywhere reaches this check as "".
            if (transform != "")
            {
                string type = "";
                // Puts a space before each function name so splitting on spaces yields one token
                // per function. "scale " is joined back to "scale(" so its parameters stay in the
                // same token.
                // Parameters inside parentheses are rejoined with single commas.
                transform = System.Text.RegularExpressions.Regex.Replace(transform, @"\(([^)]*)\)", mt => "(" + System.Text.RegularExpressions.Regex.Replace(mt.Groups[1].Value.Trim(), @"\s*,\s*|\s+", ",") + ")");
                // Concatenated transforms arrive with no separator, for example
                // "rotate(45,10,10)translate(5,0)". The inserted spaces make this "
                // rotate(45,10,10) translate(5,0)", which Trim and Split turn into two tokens.
                // "matrix" is padded twice, so it gets two spaces.
                string r1 = transform.Replace("scale", " scale").
                 Replace("scale ", "scale").
                 Replace("rotate", " rotate").
                 Replace("translate", " translate").
                 Replace("translate ", " translate").
                 Replace("matrix", " matrix").
                 Replace("skewX", " skewX").
                 Replace("skewY", " skewY").
                 Replace("matrix", " matrix").
                 Trim();
                // Doubled spaces, for example from the second "matrix" replacement, produce empty
                // tokens; the check below skips them.
                string[] functions = r1.Split(' ');
                TransformFunction tf;
                string[] parameters;

                TransformFunctions tfs = new TransformFunctions();

                for (int i = 0; i < functions.Length; i++)
                {
                    // Empty tokens leave type and the function list unchanged.
                    if (functions[i] != "")
                    {
                        // type is not reset for each token. A token with none of these names is
                        // handled as the previous token's type, or it matches no branch while type
                        // is still "".
                        if (functions[i].Contains("scale"))
                            type = "scale";
                        else if (functions[i].Contains("rotate"))
                            type = "rotate";
                        else if (functions[i].Contains("translate"))
                            type = "translate";
                        else if (functions[i].Contains("skewX"))
                            type = "skewX";
                        else if (functions[i].Contains("skewY"))
                            type = "skewY";
                        else if (functions[i].Contains("matrix"))
                            type = "matrix";

                        // Removes the name and the parentheses so only the comma-separated numbers
                        // remain.
                        string r2 = functions[i].Replace(type, "").Replace("(", "").Replace(")", "").Replace(" ", "");
                        // Example: "translate(10,20)" leaves r2 = "10,20", so parameters is ["10",
                        // "20"]; "scale(2)" gives the single entry ["2"].
                        parameters = r2.Split(',');

                        if (type == "scale")
                        {
                            tf = new TransformFunction(TransformType.Scale);
                            if (parameters.Length >= 1)
                                tf.addParameter(Double.Parse(parameters[0].Replace('.', ',')));
                            if (parameters.Length > 1)
                                tf.addParameter(Double.Parse(parameters[1].Replace('.', ',')));

                            tfs.addFunction(tf);
                        }
                        else if (type == "rotate")
                        {
                            tf = new TransformFunction(TransformType.Rotation);
                            // The angle is kept in degrees here and converted to radians only when
                            // the matrix is built.
                            tf.addParameter(Double.Parse(parameters[0].Replace('.', ',')));
                            // A centre point rotates about (cx, cy) instead of the origin: the
                            // functions apply in the order added, so the shape moves from the centre
                            // to the origin, turns and moves back.
                            if (parameters.Length == 3)
                            {
                                TransformFunction fromCentre = new TransformFunction(TransformType.Translation);
                                // Example: rotate(90,10,20) adds three functions in this order:
                                // translation (-10, -20), the 90 degree rotation, then translation
                                // (10, 20).
                                fromCentre.addParameter(-Double.Parse(parameters[1].Replace('.', ',')));
                                fromCentre.addParameter(-Double.Parse(parameters[2].Replace('.', ',')));
                                tfs.addFunction(fromCentre);
                            }
                            tfs.addFunction(tf);
                            // A rotate with one or two values adds only the rotation, so it turns
                            // about the origin.
                            if (parameters.Length == 3)
                            {
                                TransformFunction toCentre = new TransformFunction(TransformType.Translation);
                                toCentre.addParameter(Double.Parse(parameters[1].Replace('.', ',')));
                                toCentre.addParameter(Double.Parse(parameters[2].Replace('.', ',')));
                                tfs.addFunction(toCentre);
                            }
                        }
                        else if (type == "translate")
                        {
                            tf = new TransformFunction(TransformType.Translation);
                            if (parameters.Length >= 1)
                                tf.addParameter(Double.Parse(parameters[0].Replace('.', ',')));
                            if (parameters.Length > 1)
                                tf.addParameter(Double.Parse(parameters[1].Replace('.', ',')));

                            tfs.addFunction(tf);
                        }
                        else if (type == "skewX")
                        {
                            tf = new TransformFunction(TransformType.SkewX);
                            // skewX and skewY keep only their first value.
                            tf.addParameter(Double.Parse(parameters[0].Replace('.', ',')));
                            tfs.addFunction(tf);
                        }
                        else if (type == "skewY")
                        {
                            tf = new TransformFunction(TransformType.SkewY);
                            tf.addParameter(Double.Parse(parameters[0].Replace('.', ',')));
                            tfs.addFunction(tf);
                        }
                        else if (type == "matrix")
                        {
                            tf = new TransformFunction(TransformType.Matrix);
                            // A matrix entry is kept only when it has exactly six values.
                            if (parameters.Length == 6)
                            {
                                tf.addParameter(Double.Parse(parameters[0].Replace('.', ',')));
                                tf.addParameter(Double.Parse(parameters[1].Replace('.', ',')));
                                tf.addParameter(Double.Parse(parameters[2].Replace('.', ',')));
                                tf.addParameter(Double.Parse(parameters[3].Replace('.', ',')));
                                tf.addParameter(Double.Parse(parameters[4].Replace('.', ',')));
                                tf.addParameter(Double.Parse(parameters[5].Replace('.', ',')));
                                tfs.addFunction(tf);
                            }
                        }
                    }
                }

                // Starts from the identity (scale 1, 1). Functions are multiplied in the order
                // they appear in the string.
                Matrix m = MathHelper.getScalingMatrix(1, 1);

                // Each function's matrix is multiplied on the right of the product so far. For
                // "translate(5,0) scale(2)" the result is the translation times a scaling of 2 on
                // both axes.
                for (int i = 0; i < tfs.getFunctionsCount(); i++)
                {
                    if (tfs[i].getType() == TransformType.Scale)
                    {
                        // A single scale value applies to both axes.
                        if (tfs[i].getParametersCount() == 2)
                            m *= MathHelper.getScalingMatrix(tfs[i].getParameter(0), tfs[i].getParameter(1));
                        else
                            m *= MathHelper.getScalingMatrix(tfs[i].getParameter(0), tfs[i].getParameter(0));
                    }
                    else if (tfs[i].getType() == TransformType.Rotation)
                    {
                        // Only the angle is used here; a rotation centre was already turned into
                        // the two translations around this entry while parsing.
                        m *= MathHelper.getRotationMatrix(MathHelper.degreeToRadian(tfs[i].getParameter(0)));
                    }
                    else if (tfs[i].getType() == TransformType.Translation)
                    {
                        // A single translate value moves only along x, with y = 0.
                        if (tfs[i].getParametersCount() == 2)
                            m *= MathHelper.getTranslationMatrix(tfs[i].getParameter(0), tfs[i].getParameter(1));
                        else
                            m *= MathHelper.getTranslationMatrix(tfs[i].getParameter(0), 0);
                    }
                }
                // A non-empty string whose functions were all skipped or unused still returns the
                // identity matrix, not null.
                return m;
            }
            // Only the empty string reaches this point, so shapes with no transform text pass null
            // as the matrix to AproximizeFunctions.
            return null;
        }

        /// <summary>
        /// Flattens the tree into paths, then groups them by stroke colour. Groups come out in
        /// order of each colour's first appearance, and every path lands in exactly one group.
        /// Empty input gives no groups.
        /// </summary>
        public static PathGroups convertSVGDocument(SvgElement e, int resolution, double deltaL, double deltaFi)
        {
            // Collects every converted path of the whole tree in one flat list, in traversal
            // order, before grouping.
            PathGroup pgr = new PathGroup();
            // The walk starts with no inherited transform; the root element's own attributes,
            // including any transform on it, are not read.
            string transform = "";
            // The numbers below are read after '.' is turned into ',', so they are parsed with ','
            // as decimal separator (and '.' as group separator) whatever the machine's culture.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The change affects only the current thread. Every Double.Parse and float.Parse in
            // the walk depends on it, because each of them sees ',' in place of '.'.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("de-DE");
            // Exceptions from the walk, such as a rect without width or a number that does not
            // parse, still leave convertSVGDocument. The finally block restores the saved culture
            // first.
            try { readDocumentRecursive(e, pgr, resolution, deltaL, deltaFi, transform); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            PathGroups pgs = new PathGroups();

            for (int i = 0; i < pgr.getPathsCount(); i++)
            {
                // With no groups yet, the first path always opens one. The else branch would reach
                // the same result, since its search finds no match.
                if (pgs.getPathGroupsCount() == 0)
                {
                    PathGroup pg = new PathGroup();
                    pg.setColor(pgr[i].getColor());
                    pg.addPath(pgr[i]);
                    pgs.addPathGroup(pg);
                }
                else
                {
                    bool colorFound = false;
                    // A linear search over the groups so far. Example: paths coloured black, red,
                    // black give two groups, black with paths 0 and 2 and red with path 1.
                    for (int j = 0; j < pgs.getPathGroupsCount(); j++)
                    {
                        // Colours are compared with Color's ==, which also compares how the colour
                        // was named. So equal RGB values built differently can form separate
                        // groups.
                        if (pgs[j].getColor() == pgr[i].getColor())
                        {
                            pgs[j].addPath(pgr[i]);
                            colorFound = true;
                            break;
                        }
                    }

                    // A colour not seen before opens a new group at the end, which keeps groups in
                    // the order of first appearance.
                    if (!colorFound)
                    {
                        PathGroup pg = new PathGroup();
                        pg.setColor(pgr[i].getColor());
                        pg.addPath(pgr[i]);
                        pgs.addPathGroup(pg);
                    }
                }
            }
            // Each path object is added to a group as is, and the flat list is then discarded.
            return pgs;
        }


        /// <summary>
        /// Walks only the children of e; e itself is never converted. transform is the text of the
        /// inherited transforms. A g element's own transform is put in front of it for its shapes
        /// and its subtree.
        /// </summary>
        private static void readDocumentRecursive(SvgElement e, PathGroup g, int resolution, double deltaL, double deltaFi, string transform)
        {
            
            // t holds the current child's own g transform, and only while that child is being
            // processed.
            string t = "";
            // A null element ends the recursion. A leaf element ends it too, because its getChild
            // gives null and the loop body never runs.
            if (e != null)
            {
                // The recursive call below is made for every child, valid or not; for a rejected
                // child this check makes the call do nothing.
                if (isValidElement(e.getElementName()))
                {
                    // Children of a tag that isValidElement rejects are never visited.
                    for (SvgElement c = e.getChild(); c != null; c = c.getNext())
                    {
                        string element = c.getElementName();
                        // Only accepted tags are converted. svg and g children pass this check but
                        // match none of the shape branches, so they only contribute their
                        // transform and their recursion.
                        if (isValidElement(element))
                        {
                            // The three lists are created anew for each child, so attributes never
                            // carry over between siblings.
                            ArrayList attributeNames = new ArrayList();
                            ArrayList valueNames = new ArrayList();
                            ArrayList attributeValues = new ArrayList();
                            // Lookups below pass valueNames as the names list and attributeValues
                            // as the values list, matched by index.
                            c.FillAttributeList(attributeNames, valueNames, attributeValues);
                            object o;
                           
                            // Only a g's own transform is put in front; a sibling after it starts without.
                            t = "";
                            // A transform attribute on a shape element itself is never read; only
                            // g transforms reach a shape's matrix.
                            if (element == "g")
                            {
                                o = getElementAttribute("transform", valueNames, attributeValues);
                                if (o != null)
                                {
                                    // The cast expects the transform attribute value to be stored
                                    // as a string.
                                    t=(string)o;
                                }
                            }
                            
                            // With no stroke the colour is black. White is also mapped to black,
                            // so white strokes join the black group. The cast assumes the stroke
                            // attribute value is stored as a Color.
                            object strokeObject = getElementAttribute("stroke", valueNames, attributeValues);
                            // new Color() is the empty colour; both branches below overwrite it.
                            Color c_stroke = new Color();
                            if (strokeObject != null)
                            {
                                // Only R, G and B are checked, so a white stroke with any alpha
                                // value also becomes black. Example: stroke (255, 255, 255) groups
                                // with the black paths.
                                c_stroke = (Color)getElementAttribute("stroke", valueNames, attributeValues);
                                if (c_stroke.R == 255 && c_stroke.G == 255 && c_stroke.B == 255)
                                    c_stroke = Color.Black;
                            }
                            else
                            {
                                // A child without a stroke attribute, including an svg or g
                                // container, gets black.
                                c_stroke = Color.Black;
                            }

                            // In this and the other shape branches t is always "", because it is
                            // set only for g elements. So t + transform here equals the inherited
                            // transform alone.
                            if (element == "rect")
                            {
                                // rect needs width and height to be present; x and y default to 0.
                                // The corners are added in order, starting at the top-left.
                                double x = 0;
                                double y = 0;
                                // The lookup runs twice, once for the null test and once to read
                                // the value.
                                if (getElementAttribute("x", valueNames, attributeValues) != null)
                                    x = Double.Parse(getElementAttribute("x", valueNames, attributeValues).ToString().Replace('.', ','));
                                if (getElementAttribute("y", valueNames, attributeValues) != null)
                                    y = Double.Parse(getElementAttribute("y", valueNames, attributeValues).ToString().Replace('.', ','));
                                // width and height must be present. A null lookup makes ToString
                                // throw, and the exception leaves convertSVGDocument after the
                                // culture is restored.
                                double width = Double.Parse(getElementAttribute("width", valueNames, attributeValues).ToString().Replace('.', ','));
                                double height = Double.Parse(getElementAttribute("height", valueNames, attributeValues).ToString().Replace('.', ','));
                                // Example: x = 10, y = 5, width = 20, height = 8 gives the corners
                                // (10,5), (30,5), (30,13) and (10,13).
                                Path p = new Path(PathType.Rect);
                                p.setColor(c_stroke);
                                p.addPoint(new PathPoint(x, y));
                                p.addPoint(new PathPoint(x + width, y));
                                p.addPoint(new PathPoint(x + width, y + height));
                                p.addPoint(new PathPoint(x, y + height));
                                // The transform text is the g transform followed by the inherited
                                // one, so a g's own transform is applied in front of its
                                // ancestors'.
                                Matrix tm = getTransformMatrix(t + transform);
                                // The approximated outline is a new path, so it takes the stroke colour here.
                                Path outline = AproximizeFunctions.aproximizePolygon(p, tm, resolution,deltaL);
                                outline.setColor(c_stroke);
                                g.addPath(outline);
                            }

                            if (element == "line")
                            {
                                // All four endpoints default to 0, so a line with no coordinates
                                // becomes a zero-length segment at the origin.
                                double x1 = 0;
                                double y1 = 0;
                                double x2 = 0;
                                double y2 = 0;
                                if (getElementAttribute("x1", valueNames, attributeValues) != null)
                                    x1 = Double.Parse(getElementAttribute("x1", valueNames, attributeValues).ToString().Replace('.', ','));
                                if (getElementAttribute("y1", valueNames, attributeValues) != null)
                                    y1 = Double.Parse(getElementAttribute("y1", valueNames, attributeValues).ToString().Replace('.', ','));
                                if (getElementAttribute("x2", valueNames, attributeValues) != null)
                                    x2 = Double.Parse(getElementAttribute("x2", valueNames, attributeValues).ToString().Replace('.', ','));
                                if (getElementAttribute("y2", valueNames, attributeValues) != null)
                                    y2 = Double.Parse(getElementAttribute("y2", valueNames, attributeValues).ToString().Replace('.', ','));

                                Matrix tm = getTransformMatrix(t + transform);
                                // The two endpoints go to the approximation untransformed,
                                // together with the matrix.
                                Path p = AproximizeFunctions.aproximizeLine(new PathPoint(x1, y1), new PathPoint(x2, y2), tm, resolution,deltaL);
                                p.setColor(c_stroke);
                                g.addPath(p);
                            }

                            if (element == "circle")
                            {
                                double x = 0;
                                double y = 0;
                                // cx and cy default to 0 when missing or empty; r is required.
                                if (getElementAttribute("cx", valueNames, attributeValues) != null && (string)getElementAttribute("cx", valueNames, attributeValues) != "")
                                    x = Double.Parse(getElementAttribute("cx", valueNames, attributeValues).ToString().Replace('.', ','));
                                if (getElementAttribute("cy", valueNames, attributeValues) != null && (string)getElementAttribute("cy", valueNames, attributeValues) != "")
                                    y = Double.Parse(getElementAttribute("cy", valueNames, attributeValues).ToString().Replace('.', ','));
                                // r must be present; a missing r makes ToString throw on null.
                                double r = Double.Parse(getElementAttribute("r", valueNames, attributeValues).ToString().Replace('.', ','));

                                Matrix tm = getTransformMatrix(t + transform);
                                // The argument order is centre, matrix, radius, with the matrix
                                // ahead of the radius.
                                Path p = AproximizeFunctions.aproximizeCircle(new PathPoint(x, y), tm, r,resolution, deltaFi);
                                p.setColor(c_stroke);
                                g.addPath(p);
                            }

                            if (element == "ellipse")
                            {
                                double x = 0;
                                double y = 0;
                                // Unlike the circle branch, only absence is checked here, so an
                                // empty cx or cy string reaches Double.Parse and throws a
                                // FormatException.
                                if (getElementAttribute("cx", valueNames, attributeValues) != null)
                                    x = Double.Parse(getElementAttribute("cx", valueNames, attributeValues).ToString().Replace('.', ','));
                                if (getElementAttribute("cy", valueNames, attributeValues) != null)
                                    y = Double.Parse(getElementAttribute("cy", valueNames, attributeValues).ToString().Replace('.', ','));
                                // rx and ry must both be present; a missing one makes ToString
                                // throw on null.
                                double rx = Double.Parse(getElementAttribute("rx", valueNames, attributeValues).ToString().Replace('.', ','));
                                double ry = Double.Parse(getElementAttribute("ry", valueNames, attributeValues).ToString().Replace('.', ','));

                                Matrix tm = getTransformMatrix(t + transform);
                                Path p = AproximizeFunctions.aproximizeEllipse(new PathPoint(x, y), tm, rx, ry, resolution,deltaFi);
                                p.setColor(c_stroke);
                                g.addPath(p);
                            }

                            if (element == "polygon" || element == "polyline")
                            {
                                // Commas become spaces, so "1,2 3,4" and "1 2 3 4" parse the same.
                                // Tokens are then consumed as x, y pairs. A polyline stays open.
                                string points = getElementAttribute("points", valueNames, attributeValues).ToString().Trim().Replace(',', ' ').Replace('.', ',');
                                string[] p = points.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                Path poly = new Path(element == "polygon" ? PathType.Polygon : PathType.PolyLine);
                                // An odd token count drops the last token; five tokens give two
                                // points.
                                for (int i = 0; i + 1 < p.Length; i += 2)
                                {
                                    // Double.Parse reads "10,5" as 10.5 because of the de-DE
                                    // culture set for the whole walk.
                                    poly.addPoint(new PathPoint(Double.Parse(p[i]), Double.Parse(p[i + 1])));
                                }
                                // A polygon uses only the inherited transform text, without t.
                                Matrix tm = getTransformMatrix(transform);
                                // The returned path replaces poly. Both tags go through
                                // aproximizePolygon, and only the PathType chosen above tells them
                                // apart.
                                poly = AproximizeFunctions.aproximizePolygon(poly, tm, resolution,deltaL);
                                poly.setColor(c_stroke);
                                g.addPath(poly);
                            }

                            if (element == "path")
                            {
                                // Pads every command letter with spaces and starts a new token at
                                // each '-'. As a result "10-5" becomes two numbers and commands
                                // with no separating space split apart. Commas act as spaces, and
                                // '.' becomes ','.
                                string path = getElementAttribute("d", valueNames, attributeValues).ToString().
                                    Replace("\r\n", " ").
                                    Replace("\t", " ").
                                    Replace("\n", " ").
                                    Replace("\r", " ").
                                    Replace("+", " ").
                                    Replace("M", " M ").
                                    Replace("m", " m ").
                                    Replace("L", " L ").
                                    Replace("l", " l ").
                                    Replace("H", " H ").
                                    Replace("h", " h ").
                                    Replace("V", " V ").
                                    Replace("v", " v ").
                                    Replace("C", " C ").
                                    Replace("c", " c ").
                                    Replace("S", " S ").
                                    Replace("s", " s ").
                                    Replace("Q", " Q ").
                                    Replace("q", " q ").
                                    Replace("T", " T ").
                                    Replace("t", " t ").
                                    Replace("A", " A ").
                                    Replace("a", " a ").
                                    Replace("-", " -").
                                    Replace("+", " +").
                                    Replace("Z", " Z ").
                                    Replace("z", " z ").
                                    Replace(',', ' ').
                                    Replace('.',',').
                                    Trim();


                                // Collapses each run of whitespace into one space, so splitting
                                // gives no empty tokens. Example: "M10,20L30-5" has become "M 10
                                // 20 L 30 -5" at this point.
                                path = System.Text.RegularExpressions.Regex.Replace(path, @"\s+", " "); //nahrada vicenasobnych bilych znaku za jeden
                                // Tokens are now command letters, numbers in de-DE form, or Z/z.
                                string[] p = path.Split(' ');
                                int i = 0;
                                int count = p.Count();
                                // al receives the rebuilt token list as strings, with a command
                                // letter in front of every parameter group.
                                ArrayList al = new ArrayList();

                                // s is the letter written before each group, and pom is the letter
                                // of the last group written; pom keeps its value from one command
                                // to the next.
                                string s = "";
                                string pom = "";
                                // Rebuilds the token list so every parameter group carries its own
                                // command letter, making implicit repeats explicit. Example: "L 1
                                // 2 3 4" becomes "L 1 2 L 3 4".
                                while (i < count)
                                {
                                    // z and Z are not in this list, so they go to the else branch
                                    // and are copied as they are.
                                    if (p[i] == "L" || 
                                        p[i] == "l" ||
                                        p[i] == "h" ||
                                        p[i] == "H" ||
                                        p[i] == "c" ||
                                        p[i] == "C" ||
                                        p[i] == "m" ||
                                        p[i] == "M" ||
                                        p[i] == "v" ||
                                        p[i] == "V" ||
                                        p[i] == "s" ||
                                        p[i] == "S" ||
                                        p[i] == "Q" ||
                                        p[i] == "q" ||
                                        p[i] == "T" ||
                                        p[i] == "t" ||
                                        p[i] == "A" ||
                                        p[i] == "a")
                                    {
                                        // pocet_prvku is the number of numbers each repeat of the
                                        // command takes.
                                        int pocet_prvku = 0;
                                        // Values per repeat: C takes 6, S and Q take 4, L, M and T
                                        // take 2, H and V take 1, and A takes 7.
                                        if (p[i] == "c" || p[i] == "C")
                                            pocet_prvku = 6;    //pocet_prvku je count paramateru
                                        else if (p[i] == "l" || p[i] == "L" || p[i] == "m" || p[i] == "M")
                                            pocet_prvku = 2;
                                        else if (p[i] == "h" || p[i] == "H" || p[i] == "v" || p[i] == "V")
                                            pocet_prvku = 1;
                                        else if (p[i] == "s" || p[i] == "S" || p[i] == "q" || p[i] == "Q")
                                            pocet_prvku = 4;
                                        else if (p[i] == "t" || p[i] == "T")
                                            pocet_prvku = 2;
                                        else if (p[i] == "a" || p[i] == "A")
                                            pocet_prvku = 7;

                                        s = p[i];
                                        // j starts at the first token after the command letter and
                                        // ends at the next letter, or at count.
                                        int j = i + 1;
                                        bool break_out = false;
                                        // Finds the next command letter or close command. The scan
                                        // stops after the last token, so j never passes count.
                                        while(break_out==false && j<count)
                                        {
                                            if (p[j] == "L" ||
                                        p[j] == "l" ||
                                        p[j] == "h" ||
                                        p[j] == "H" ||
                                        p[j] == "c" ||
                                        p[j] == "C" ||
                                        p[j] == "m" ||
                                        p[j] == "M" ||
                                        p[j] == "v" ||
                                        p[j] == "V" ||
                                        p[j] == "s" ||
                                        p[j] == "S" ||
                                        p[j] == "Q" ||
                                        p[j] == "q" ||
                                        p[j] == "T" ||
                                        p[j] == "t" ||
                                        p[j] == "A" ||
                                        p[j] == "a" ||
                                        p[j]=="z" ||
                                        p[j]=="Z")
                                                break_out = true;
                                            else j++;
                                        }
                                        // The count of numbers between two letters is expected to
                                        // be a multiple of pocet_prvku, because the inner loop
                                        // copies whole groups. Example: "L 1 2 3 4" gives j = 5,
                                        // with groups starting at id = 1 and id = 3.
                                        for (int id = i + 1; id < j; id += pocet_prvku)
                                        {
                                            // After a moveto, further implicit pairs are treated
                                            // as lineto: m turns into l and M into L. pom holds
                                            // the previous command letter.
                                            if (pom == "m" && MathHelper.IsDecimal(p[i]) && MathHelper.IsDecimal(p[i + 1]) && MathHelper.IsDecimal(p[i + 2]))
                                                s = "l";
                                            else if(pom=="M" && MathHelper.IsDecimal(p[i]) && MathHelper.IsDecimal(p[i+1]) && MathHelper.IsDecimal(p[i+2]))
                                                s = "L";
                                            
                                            // Example: "m 1 2 3 4" writes m 1 2 first. With pom
                                            // now "m" and p[i] at the 2, followed by the 3 and the
                                            // 4, the second group is written as l 3 4.
                                            al.Add(s);
                                            for (int l = id; l < id + pocet_prvku; l++)
                                            {
                                                // Copies the group's tokens unchanged; they become
                                                // numbers in the conversion loop below.
                                                al.Add(p[l]);                                    
                                            }

                                            // i moves past each consumed group, and the i++ after
                                            // the loop steps over the last token.
                                            i += pocet_prvku;
                                            pom = s;

                                        }
                                        i++;
                                    }
                                    else
                                    {
                                        // Tokens that are not command letters here, such as Z or
                                        // stray numbers, are copied unchanged.
                                        al.Add(p[i]);
                                        // i advances by one token here, so a Z between commands
                                        // keeps its place in al.
                                        i++;
                                    }
                                }
                                // Each numeric string becomes a Number entry. Other tokens use the
                                // string constructor, and the Type they end up with is what the
                                // switch below dispatches on.
                                PathCommandParameters commandParameters = new PathCommandParameters();
                                // float.Parse also follows the de-DE thread culture, so "10,5"
                                // reads as 10.5.
                                for (int index = 0; index < al.Count;index++ )
                                {
                                    // Numbers pass through float before becoming double, so they
                                    // keep only float precision.
                                    if(MathHelper.IsDecimal((String)al[index]))
                                        commandParameters.addParameter(new PathCommandParameter(PathCommandType.Number, (double)(float.Parse((String)al[index]))));
                                    else
                                        commandParameters.addParameter(new PathCommandParameter((String)al[index]));
                                }

                                // k is the index into commandParameters and always points at the
                                // token that should be a command.
                                int k = 0;
                                PathCommands pcs = new PathCommands();
                                      
                                // Groups the flat list into commands. k moves past the command
                                // token and its numbers, for example by 7 for C with six values.
                                while (k<commandParameters.getParametersCount())
                                {
                                    // Number entries that are not consumed by a command fall to
                                    // the default case.
                                    PathCommandType type = commandParameters[k].Type;

                                    switch (type)
                                    {
                                        case PathCommandType.MoveTo:
                                        case PathCommandType.LineTo:
                                        case PathCommandType.RelativeLineTo:
                                        case PathCommandType.RelativeMoveTo:
                                        case PathCommandType.SmoothQuadraticCurveTo:
                                        case PathCommandType.RelativeSmoothQuadraticCurveTo:
                                            {
                                                PathCommandParameters par1 = new PathCommandParameters();
                                                // The Value of each following entry is read without
                                                // checking its Type, so the next entries are
                                                // expected to be numbers.
                                                par1.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 1].Value));
                                                par1.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 2].Value));
                                                pcs.addCommand(new PathCommand(type, par1));
                                                // Two coordinates plus the command token.
                                                k += 3;
                                                break;
                                            }
                                        // Horizontal and vertical lines carry one coordinate, so k
                                        // moves past the command and one number.
                                        case PathCommandType.HorizontalLineTo:
                                        case PathCommandType.RelativeHorizontalTo:
                                        case PathCommandType.VerticalLineTo:
                                        case PathCommandType.RelativeVerticalLineTo:
                                            {
                                                PathCommandParameters par2 = new PathCommandParameters();
                                                par2.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 1].Value));
                                                pcs.addCommand(new PathCommand(type, par2));
                                                k += 2;
                                                break;
                                            }
                                        // A cubic curve carries two control points and an end
                                        // point, six numbers in all.
                                        case PathCommandType.CurveTo:
                                        case PathCommandType.RelativeCurveTo:
                                            {
                                                PathCommandParameters par3 = new PathCommandParameters();
                                                par3.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 1].Value));
                                                par3.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 2].Value));
                                                par3.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 3].Value));
                                                par3.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 4].Value));
                                                par3.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 5].Value));
                                                par3.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 6].Value));
                                                pcs.addCommand(new PathCommand(type, par3));
                                                k += 7;
                                                break;
                                            }
                                        // Smooth cubic and quadratic curves carry two points, four
                                        // numbers, so k moves by 5.
                                        case PathCommandType.SmoothCurveTo:
                                        case PathCommandType.RelativeSmoothCurveTo:
                                        case PathCommandType.QuadraticCurveTo:
                                        case PathCommandType.RelativeQuadraticCurveTo:
                                            {
                                                PathCommandParameters par4 = new PathCommandParameters();
                                                par4.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 1].Value));
                                                par4.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 2].Value));
                                                par4.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 3].Value));
                                                par4.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 4].Value));
                                                pcs.addCommand(new PathCommand(type, par4));
                                                k += 5;
                                                break;
                                            }
                                        // Close commands carry no numbers and take up one token.
                                        case PathCommandType.ClosePath:
                                        case PathCommandType.RelativeClosePath:
                                            {
                                                PathCommandParameters par5 = new PathCommandParameters();
                                                pcs.addCommand(new PathCommand(type, par5));
                                                k++;
                                                break;
                                            }
                                        // The two arc flags are stored as numbers like the other
                                        // five values.
                                        case PathCommandType.RelativeEllipticalArch:
                                        case PathCommandType.EllipticalArch:
                                            {
                                                PathCommandParameters par9 = new PathCommandParameters();
                                                par9.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 1].Value));
                                                par9.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 2].Value));
                                                par9.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 3].Value));
                                                par9.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 4].Value));
                                                par9.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 5].Value));
                                                par9.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 6].Value));
                                                par9.addParameter(new PathCommandParameter(PathCommandType.Number, commandParameters[k + 7].Value));
                                                pcs.addCommand(new PathCommand(type, par9));
                                                // An arc has seven numbers: rx, ry, rotation,
                                                // large-arc flag, sweep flag, x, y.
                                                k += 8;
                                                break;
                                            }

                                        // Any other token, including a stray number, is skipped
                                        // one at a time.
                                        default:
                                            {
                                                // Advancing by one guarantees the loop ends even on
                                                // tokens that no case consumes.
                                                k++;
                                                break;
                                            }
                                    }
                                }
                                // The command list is in path coordinates; the matrix is applied
                                // inside aproximizePath.
                                Matrix tm = getTransformMatrix(t + transform);
                                // One d attribute can give several subpaths, so a whole PathGroup
                                // comes back instead of a single path.
                                PathGroup pgr = AproximizeFunctions.aproximizePath(pcs, tm, resolution, deltaL, deltaFi);

                                // k is reused as the index into the returned subpaths.
                                for (k = 0; k < pgr.getPathsCount(); k++)
                                {
                                    // Every subpath from one path element takes that element's
                                    // stroke colour.
                                    pgr[k].setColor(c_stroke);
                                    // The subpaths are added to the shared flat group one by one;
                                    // their order is kept for grouping by colour later.
                                    g.addPath(pgr[k]);
                                }
                            }
                        }
                        // Recursion runs for every valid child, including shapes, and passes t +
                        // transform down to its children.
                        readDocumentRecursive(c, g, resolution, deltaL, deltaFi, t + transform);
                    }
                }
            }
        }
    }
}
