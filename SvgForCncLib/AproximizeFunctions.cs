/*
 * Turns SVG shapes into point lists. Lines and polygon edges are handed to AproximizeHelpers,
 * which appends points into a Path passed by ref. Circles and ellipses are sampled by angle. A
 * list of path commands is walked one command at a time into a PathGroup of sub-paths. Each public
 * method builds its points in local coordinates and calls applyTransform last, so mat is applied
 * once per finished path. In aproximizePath the current point, the sub-path start and the last
 * control point carry from one command to the next, and smooth curves depend on the previous
 * command, so commands must be processed in order.
 */
using System;

namespace SvgForCncLib
{
    /* This class converts each of SVG primitives to Paths. 
     * Path contains a set of lines describing shape of elements and PathType value, that identifies type of element.
     * These absolute functions can be used by the other classes to create group of points,
     * that describes drawing of SVG element in absolute coordinates.
     */
    class AproximizeFunctions
    {
        /* This method applies the current transform matrix to the points.
         * Translation of the current object to the parent object by methods of the parent's object
         * applicable to all points of the curve.
         */
        private static Path applyTransform(Path path, Matrix mat)
        {
            // The result is a new Path that keeps the source type but not its color, so it starts
            // with the default Black.
            Path p = new Path(path.getType());
            if (mat != null) {
                // Each point is taken as the row vector [x, y, 1] and multiplied on the left of
                // mat, so translation is read from the bottom row as getTranslationMatrix lays it
                // out; a translation by (5, 1) sends (2, 3) to (2 + 5, 3 + 1) = (7, 4).
                Matrix rp = new Matrix(1, 3);
                Matrix result = new Matrix(1, 3);
                rp[0,0] = 0.0;
                rp[0, 1] = 0.0;
                rp[0, 2] = 0.0;
                for (int i = 0; i < path.getPointsCount(); i++) {
                    rp[0,0] = path[i].X;
                    rp[0,1] = path[i].Y;
                    // The third component 1 is what lets the bottom row of mat add its
                    // translation; rp is reused for every point.
                    rp[0, 2] = 1.0;
                    result = rp * mat;
                    // Only the first two columns of the product are kept; the third component is
                    // dropped without any division by it.
                    p.addPoint(new PathPoint(result[0,0], result[0,1]));
                }
                return p;
            }
            // With no matrix the input Path itself is returned, not a copy, so the caller and the
            // result share one object.
            return path;
        }

        /* Converts line into path */
        public static Path aproximizeLine(PathPoint a, PathPoint b, Matrix mat, int resolution, double deltaL)
        {
            Path p = new Path(PathType.Line);
            // Equal X means a vertical segment, whose slope (a.Y - b.Y)/(a.X - b.X) would divide
            // by zero, so it goes to aproximizeXFunction; every other segment goes to
            // aproximizeLineFunction.
            if (a.X == b.X) {
                AproximizeHelpers.aproximizeXFunction(a, b, resolution, deltaL, ref p);
            }
            else {
                AproximizeHelpers.aproximizeLineFunction(a, b, resolution, deltaL, ref p);
            }
            // Sampling happens before the transform, so the helpers see untransformed coordinates
            // and mat then moves, scales or rotates their output.
            return applyTransform(p, mat);
        }

        /* Converts polygon into path */
        public static Path aproximizePolygon(Path _poly, Matrix mat, int resolution, double deltaL)
        {
            Path p = new Path(PathType.Polygon);
            // Every consecutive vertex pair i, i+1 becomes one edge, with the same vertical test
            // as aproximizeLine; fewer than two vertices gives no iterations here.
            for (int i = 0; i < _poly.getPointsCount() - 1; i++) {
                if (_poly[i].X == _poly[i + 1].X) {
                    AproximizeHelpers.aproximizeXFunction(_poly[i], _poly[i + 1], resolution, deltaL, ref p);
                }
                else {
                    AproximizeHelpers.aproximizeLineFunction(_poly[i], _poly[i + 1], resolution, deltaL, ref p);
                }
            }
            // The closing edge from the last vertex back to the first is added separately, except
            // for an open polyline; an empty polygon gives m = -1 and the indexer then returns
            // default points instead of throwing.
            int m = _poly.getPointsCount() - 1;
            if (_poly.getType() != PathType.PolyLine) {
                AproximizeHelpers.aproximizeLine(_poly[m], _poly[0], resolution, deltaL, ref p);
            }
            return applyTransform(p, mat);
        }

        /* Converts circle into path */
        public static Path aproximizeCircle(PathPoint _c, Matrix mat, double radian, int resolution, double deltaFi)
        {
            // N is the number of angular steps for a full turn, from countResolution with the
            // resolution and deltaFi limits; the step Fi is 360/N degrees converted to radians.
            int N = AproximizeHelpers.countResolution(360, resolution, deltaFi);
            double Fi = MathHelper.degreeToRadian(360.0 / N);
            Path p = new Path(PathType.Circle);
            double rad = 0.0;
            // The loop runs N + 1 times, so the last point lands at 360 degrees and repeats the
            // first, closing the outline; with N = 4 the angles are 0, 90, 180, 270 and 360
            // degrees.
            for (int i = 0; i <= N; i++) {
                // Points start at angle 0 on the positive X side of the centre and advance with
                // increasing angle; radian is used as the radius.
                p.addPoint(new PathPoint(_c.X + (Math.Cos(rad) * radian), _c.Y + (Math.Sin(rad) * radian)));
                rad += Fi;
            }
            return applyTransform(p, mat);
        }

        /* Converts ellipse into path */
        public static Path aproximizeEllipse(PathPoint _c, Matrix mat, double rx, double ry, int resolution, double deltaFi)
        {
            // Same sampling as aproximizeCircle, except that X is scaled by rx and Y by ry, which
            // gives an ellipse aligned with the axes; any rotation comes only from mat.
            int N = AproximizeHelpers.countResolution(360, resolution, deltaFi);
            double Fi = MathHelper.degreeToRadian(360.0 / N);
            Path p = new Path(PathType.Ellipse);
            double rad = 0.0;
            for (int i = 0; i <= N; i++) {
                p.addPoint(new PathPoint(_c.X + (Math.Cos(rad) * rx), _c.Y + (Math.Sin(rad)) * ry));
                rad += Fi;
            }
            return applyTransform(p, mat);
        }

        /* Converts path into path group */
        public static PathGroup aproximizePath(PathCommands commands, Matrix mat, int resolution, double deltaL, double deltaFi)
        {
            // g collects finished sub-paths, each already transformed; an open path is added on
            // MoveTo, on ClosePath or after the last command.
            PathGroup g = new PathGroup();
            // Starting as a Number command means the first smooth curve sees no earlier curve and
            // takes the current point as its reflection base.
            PathCommand prevcommand = new PathCommand(PathCommandType.Number, new PathCommandParameters());
            // path stays null between sub-paths and is created lazily by the first drawing command
            // that needs it.
            Path path = null;
            double cpx1;
            double cpy1;
            double cpx2;
            double cpy2;
            // px, py is the current point in absolute coordinates; relative commands add to it and
            // every segment starts from it.
            double px = 0.0;
            double py = 0.0;
            // xx, yy remember the start of the current sub-path, which ClosePath draws back to.
            double xx = 0;
            double yy = 0;
            // isclosed tells the final flush that the last sub-path was already added by
            // ClosePath.
            bool isclosed = false;
            // rp holds the last control point of the previous curve; smooth commands reflect it
            // through the current point to get their own first control point.
            PathPoint rp = new PathPoint(0.0, 0.0);
            for (int i = 0; i < commands.getCommandsCount(); i++) {
                // A MoveTo sets the current point and sub-path start and adds no point itself. If
                // a path is open it is transformed into g and path becomes null, so the next
                // drawing command opens a fresh one; otherwise an empty path is opened now.
                if (commands[i].getType() == PathCommandType.MoveTo) {
                    px = commands[i].getParameters()[0].Value;
                    py = commands[i].getParameters()[1].Value;
                    xx = px;
                    yy = py;
                    isclosed = false;
                    if (path == null) {
                        path = new Path(PathType.Path);
                    }
                    else {
                        // The open path is added even when empty, so two MoveTo commands in a row
                        // add one path with no points.
                        g.addPath(applyTransform(path, mat));
                        path = null;
                    }
                }
                else if (commands[i].getType() == PathCommandType.RelativeMoveTo) {
                    // Same as MoveTo, except the two parameters are offsets added to the current
                    // point.
                    px += commands[i].getParameters()[0].Value;
                    py += commands[i].getParameters()[1].Value;
                    xx = px;
                    yy = py;
                    isclosed = false;
                    if (path == null) {
                        path = new Path(PathType.Path);
                    }
                    else {
                        g.addPath(applyTransform(path, mat));
                        path = null;
                    }
                }
                else if (commands[i].getType() == PathCommandType.RelativeLineTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    // The end point is the current point plus the offset, and the current point
                    // then advances by the same offset; 0 is passed in place of deltaL.
                    AproximizeHelpers.aproximizeLine(new PathPoint(px, py), new PathPoint(px + commands[i].getParameters()[0].Value, py + commands[i].getParameters()[1].Value), resolution, 0, ref path);
                    px += commands[i].getParameters()[0].Value;
                    py += commands[i].getParameters()[1].Value;
                }
                else if (commands[i].getType() == PathCommandType.LineTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    // Absolute segment from the current point to the given point, which then
                    // becomes the current point.
                    AproximizeHelpers.aproximizeLine(new PathPoint(px, py), new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value), resolution, deltaL, ref path);
                    px = commands[i].getParameters()[0].Value;
                    py = commands[i].getParameters()[1].Value;
                }
                else if (commands[i].getType() == PathCommandType.HorizontalLineTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    // Horizontal segment: Y stays py and only X changes, with parameter 0 as the
                    // new absolute X.
                    AproximizeHelpers.aproximizeLineFunction(new PathPoint(px, py), new PathPoint(commands[i].getParameters()[0].Value, py), resolution, 0, ref path);
                    px = commands[i].getParameters()[0].Value;
                }
                else if (commands[i].getType() == PathCommandType.RelativeHorizontalTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    // Relative horizontal segment: parameter 0 is added to px.
                    AproximizeHelpers.aproximizeLineFunction(new PathPoint(px, py), new PathPoint(px + commands[i].getParameters()[0].Value, py), resolution, 0, ref path);
                    px = commands[i].getParameters()[0].Value + px;
                }
                else if (commands[i].getType() == PathCommandType.VerticalLineTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    // Vertical segments keep X, so they use aproximizeXFunction; parameter 0 is
                    // the new absolute Y.
                    AproximizeHelpers.aproximizeXFunction(new PathPoint(px, py), new PathPoint(px, commands[i].getParameters()[0].Value), resolution, 0, ref path);
                    py = commands[i].getParameters()[0].Value;
                }
                else if (commands[i].getType() == PathCommandType.RelativeVerticalLineTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    // Relative vertical segment: parameter 0 is added to py.
                    AproximizeHelpers.aproximizeXFunction(new PathPoint(px, py), new PathPoint(px, py + commands[i].getParameters()[0].Value), resolution, 0, ref path);
                    py += commands[i].getParameters()[0].Value;
                }
                else if (commands[i].getType() == PathCommandType.QuadraticCurveTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    // Parameters 0 and 1 are the control point and 2 and 3 the end point, all
                    // absolute; the control point goes into rp so a following smooth quadratic can
                    // reflect it.
                    AproximizeHelpers.aproximizeQuadraticCurve(new PathPoint(px, py), new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value), new PathPoint(commands[i].getParameters()[2].Value, commands[i].getParameters()[3].Value), resolution, deltaL, ref path);
                    cpx1 = commands[i].getParameters()[0].Value;
                    cpy1 = commands[i].getParameters()[1].Value;
                    rp = new PathPoint(cpx1, cpy1);
                    px = commands[i].getParameters()[2].Value;
                    py = commands[i].getParameters()[3].Value;
                }
                else if (commands[i].getType() == PathCommandType.RelativeQuadraticCurveTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    // Control and end are offsets from the current point at the start of this
                    // command, which is why rp is computed before px, py advance.
                    AproximizeHelpers.aproximizeQuadraticCurve
                        (new PathPoint(px, py), new PathPoint(px + commands[i].getParameters()[0].Value, py + commands[i].getParameters()[1].Value), new PathPoint(px + commands[i].getParameters()[2].Value, py + commands[i].getParameters()[3].Value), resolution, deltaL, ref path);
                    cpx1 = px + commands[i].getParameters()[0].Value;
                    cpy1 = py + commands[i].getParameters()[1].Value;
                    rp = new PathPoint(cpx1, cpy1);
                    px = px + commands[i].getParameters()[2].Value;
                    py = py + commands[i].getParameters()[3].Value;
                }
                else if (commands[i].getType() == PathCommandType.SmoothQuadraticCurveTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    cpx1 = 0;
                    cpy1 = 0;
                    PathPoint pt;
                    // For a first smooth quadratic, pt is the current point, which is the end point
                    // of the previous command.
                    if (prevcommand.getType() != PathCommandType.SmoothQuadraticCurveTo) {
                        pt = new PathPoint(px, py);
                        // Unless the previous command was a quadratic form, rp becomes pt, and the
                        // reflection below then returns pt itself as the control point.
                        if (prevcommand.getType() != PathCommandType.QuadraticCurveTo && prevcommand.getType() != PathCommandType.RelativeQuadraticCurveTo && prevcommand.getType() != PathCommandType.RelativeSmoothQuadraticCurveTo)
                            rp = pt;
                    }
                    else {
                        pt = new PathPoint(prevcommand.getParameters()[0].Value, prevcommand.getParameters()[1].Value);
                    }
                    // The reflected control point is 2*pt - rp, found along the line through rp
                    // and pt; with rp = (1, 1) and pt = (3, 2), k = 0.5 and b = 0.5, so cpx1 = 5
                    // and cpy1 = 3.
                    if (rp.X != pt.X) {
                        double k = MathHelper.getCoefficientA(rp, pt);
                        double b = MathHelper.getCoefficientB(rp, pt);
                        cpx1 = ((pt.X - rp.X) + pt.X);
                        cpy1 = k * cpx1 + b;
                        rp = new PathPoint(cpx1, cpy1);
                    }
                    else {
                        // When rp and pt share X the slope is undefined, so only Y is mirrored;
                        // both branches give 2*pt.Y - rp.Y.
                        if (pt.Y > rp.Y) {
                            cpx1 = rp.X;
                            cpy1 = pt.Y + (pt.Y - rp.Y);
                        }
                        else {
                            cpx1 = rp.X;
                            cpy1 = pt.Y - (rp.Y - pt.Y);
                        }
                        // The new control point becomes rp, so the next smooth quadratic in a
                        // chain reflects it in turn.
                        rp = new PathPoint(cpx1, cpy1);
                    }
                    // Parameters 0 and 1 are the absolute end point.
                    AproximizeHelpers.aproximizeQuadraticCurve(new PathPoint(px, py), new PathPoint(cpx1, cpy1), new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value), resolution, deltaL, ref path);
                    px = commands[i].getParameters()[0].Value;
                    py = commands[i].getParameters()[1].Value;
                }
                else if (commands[i].getType() == PathCommandType.RelativeSmoothQuadraticCurveTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    cpx1 = 0.0;
                    cpy1 = 0.0;
                    PathPoint pt;
                    // In a chain of relative smooth quadratics, pt is the current point, which the
                    // previous offsets have already advanced.
                    if (prevcommand.getType() != PathCommandType.RelativeSmoothQuadraticCurveTo) {
                        pt = new PathPoint(px, py);
                        // Here an absolute smooth quadratic before this one also keeps its rp,
                        // along with the two regular quadratic forms.
                        if (prevcommand.getType() != PathCommandType.QuadraticCurveTo && prevcommand.getType() != PathCommandType.RelativeQuadraticCurveTo && prevcommand.getType() != PathCommandType.SmoothQuadraticCurveTo)
                            rp = pt;
                    }
                    else {
                        pt = new PathPoint
                            (px, py);
                    }
                    // Same reflection as the absolute smooth form; only the end point is relative.
                    if (rp.X != pt.X) {
                        double k = MathHelper.getCoefficientA(rp, pt);
                        double b = MathHelper.getCoefficientB(rp, pt);
                        cpx1 = ((pt.X - rp.X) + pt.X);
                        cpy1 = k * cpx1 + b;
                        rp = new PathPoint(cpx1, cpy1);
                    }
                    else {
                        if (pt.Y > rp.Y) {
                            cpx1 = rp.X;
                            cpy1 = pt.Y + (pt.Y - rp.Y);
                        }
                        else {
                            cpx1 = rp.X;
                            cpy1 = pt.Y - (rp.Y - pt.Y);
                        }
                        rp = new PathPoint(cpx1, cpy1);
                    }
                    // The end point is the current point plus parameters 0 and 1.
                    AproximizeHelpers.aproximizeQuadraticCurve(new PathPoint(px, py), new PathPoint(cpx1, cpy1), new PathPoint(px + commands[i].getParameters()[0].Value, py + commands[i].getParameters()[1].Value), resolution, deltaL, ref path);
                    px = px + commands[i].getParameters()[0].Value;
                    py = py + commands[i].getParameters()[1].Value;
                }
                else if (commands[i].getType() == PathCommandType.CurveTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    // Parameters 0 to 5 are the first control, second control and end point, all
                    // absolute; the second control goes into rp for a following smooth cubic.
                    AproximizeHelpers.aproximizeCurve(new PathPoint(px, py), new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value), new PathPoint(commands[i].getParameters()[2].Value, commands[i].getParameters()[3].Value), new PathPoint(commands[i].getParameters()[4].Value, commands[i].getParameters()[5].Value), resolution, deltaL, ref path);
                    cpx2 = commands[i].getParameters()[2].Value;
                    cpy2 = commands[i].getParameters()[3].Value;
                    rp = new PathPoint(cpx2, cpy2);
                    px = commands[i].getParameters()[4].Value;
                    py = commands[i].getParameters()[5].Value;
                }
                else if (commands[i].getType() == PathCommandType.SmoothCurveTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    cpx2 = 0;
                    cpy2 = 0;
                    PathPoint pt;
                    if (prevcommand.getType() != PathCommandType.SmoothCurveTo) {
                        pt = new PathPoint(px, py);
                        // After a relative smooth cubic, its absolute second control point is
                        // rebuilt as px minus its end offset plus its control offset; with start
                        // (10, 0), control offset (2, 3) and end offset (5, 0), px = 15 and the
                        // control is (15 - 5 + 2, 0 - 0 + 3) = (12, 3). After any command other
                        // than a cubic, rp falls back to the current point.
                        if (prevcommand.getType() == PathCommandType.RelativeSmoothCurveTo)
                            rp = new PathPoint(px - prevcommand.getParameters()[2].Value + prevcommand.getParameters()[0].Value, py - prevcommand.getParameters()[3].Value + prevcommand.getParameters()[1].Value);
                        else if (prevcommand.getType() != PathCommandType.CurveTo && prevcommand.getType() != PathCommandType.RelativeCurveTo)
                            rp = pt;
                    }
                    else {
                        pt = new PathPoint(px, py);
                        // After an absolute smooth cubic, its parameters 0 and 1 already hold its
                        // absolute second control point.
                        rp = new PathPoint(prevcommand.getParameters()[0].Value, prevcommand.getParameters()[1].Value);
                    }
                    // Same reflection as for quadratics, giving this cubic's first control point
                    // as 2*pt - rp.
                    if (rp.X != pt.X) {
                        double k = MathHelper.getCoefficientA(rp, pt);
                        double b = MathHelper.getCoefficientB(rp, pt);
                        cpx2 = ((pt.X - rp.X) + pt.X);
                        cpy2 = k * cpx2 + b;
                        rp = new PathPoint(cpx2, cpy2);
                    }
                    else {
                        if (pt.Y > rp.Y) {
                            cpx2 = rp.X;
                            cpy2 = pt.Y + (pt.Y - rp.Y);
                        }
                        else {
                            cpx2 = rp.X;
                            cpy2 = pt.Y - (rp.Y - pt.Y);
                        }
                        rp = new PathPoint(cpx2, cpy2);
                    }

                    // Parameters 0 and 1 are the second control and 2 and 3 the end point, both
                    // absolute.
                    AproximizeHelpers.aproximizeCurve(new PathPoint(px, py), new PathPoint(cpx2, cpy2),
                                                        new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value),
                                                        new PathPoint(commands[i].getParameters()[2].Value, commands[i].getParameters()[3].Value),
                                                        resolution, deltaL, ref path);
                    px = commands[i].getParameters()[2].Value;
                    py = commands[i].getParameters()[3].Value;
                }
                else if (commands[i].getType() == PathCommandType.RelativeSmoothCurveTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    cpx2 = 0.0;
                    cpy2 = 0.0;
                    PathPoint pt;
                    if (prevcommand.getType() != PathCommandType.RelativeSmoothCurveTo) {
                        pt = new PathPoint(px, py);
                        // An absolute smooth cubic before this one holds its second control point
                        // absolutely in parameters 0 and 1; a regular cubic left it in rp;
                        // anything else falls back to the current point.
                        if (prevcommand.getType() == PathCommandType.SmoothCurveTo)
                            rp = new PathPoint(prevcommand.getParameters()[0].Value, prevcommand.getParameters()[1].Value);
                        else if (prevcommand.getType() != PathCommandType.CurveTo && prevcommand.getType() != PathCommandType.RelativeCurveTo)
                            rp = pt;
                    }
                    else {
                        pt = new PathPoint(px, py);
                        // Same rebuild as in SmoothCurveTo: the previous end minus its end offset
                        // plus its control offset.
                        rp = new PathPoint(px - prevcommand.getParameters()[2].Value + prevcommand.getParameters()[0].Value, py - prevcommand.getParameters()[3].Value + prevcommand.getParameters()[1].Value);
                    }
                    if (rp.X != pt.X) {
                        double k = MathHelper.getCoefficientA(rp, pt);
                        double b = MathHelper.getCoefficientB(rp, pt);
                        cpx2 = ((pt.X - rp.X) + pt.X);
                        cpy2 = k * cpx2 + b;
                        rp = new PathPoint(cpx2, cpy2);
                    }
                    else {
                        if (pt.Y > rp.Y) {
                            cpx2 = rp.X;
                            cpy2 = pt.Y + (pt.Y - rp.Y);
                        }
                        else {
                            cpx2 = rp.X;
                            cpy2 = pt.Y - (rp.Y - pt.Y);
                        }
                        rp = new PathPoint(cpx2, cpy2);
                    }
                    // Second control and end are offsets from the current point at the start of
                    // this command.
                    AproximizeHelpers.aproximizeCurve
                        (new PathPoint(px, py), new PathPoint(cpx2, cpy2), new PathPoint(px + commands[i].getParameters()[0].Value, py + commands[i].getParameters()[1].Value), new PathPoint(px + commands[i].getParameters()[2].Value, py + commands[i].getParameters()[3].Value), resolution, deltaL, ref path);
                    px = px + commands[i].getParameters()[2].Value;
                    py = py + commands[i].getParameters()[3].Value;
                }
                else if (commands[i].getType() == PathCommandType.RelativeCurveTo) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    AproximizeHelpers.aproximizeCurve(new PathPoint(px, py), 
                        new PathPoint(px + commands[i].getParameters()[0].Value, py + commands[i].getParameters()[1].Value), 
                        new PathPoint(px + commands[i].getParameters()[2].Value, py + commands[i].getParameters()[3].Value), 
                        new PathPoint(px + commands[i].getParameters()[4].Value, py + commands[i].getParameters()[5].Value), 
                        resolution, deltaL, ref path);
                    // rp stores the absolute second control point, computed before px, py advance.
                    cpx2 = px + commands[i].getParameters()[2].Value;
                    cpy2 = py + commands[i].getParameters()[3].Value;
                    rp = new PathPoint(cpx2, cpy2);
                    px = px + commands[i].getParameters()[4].Value;
                    py = py + commands[i].getParameters()[5].Value;
                }
                else if (commands[i].getType() == PathCommandType.EllipticalArch) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    // Parameters 0 and 1 are the radii, 2 the axis rotation, 3 and 4 the two flags
                    // and 5 and 6 the end point, in SVG arc order.
                    bool fs = false;
                    bool sw = false;
                    // A flag is set only when its value is exactly 1; 0 or any other number reads
                    // as false.
                    if (commands[i].getParameters()[3].Value == 1) fs = true;
                    if (commands[i].getParameters()[4].Value == 1) sw = true;
                    // Arcs are sampled with the angular limit deltaFi rather than deltaL.
                    AproximizeHelpers.aproximizeEllipticalArch
                        (new PathPoint(px, py), new PathPoint(commands[i].getParameters()[5].Value, commands[i].getParameters()[6].Value), new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value), 
                        commands[i].getParameters()[2].Value, fs, sw, resolution, deltaFi, ref path);
                    px = commands[i].getParameters()[5].Value;
                    py = commands[i].getParameters()[6].Value;
                }
                else if (commands[i].getType() == PathCommandType.RelativeEllipticalArch) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    bool fs = false;
                    bool sw = false;
                    if (commands[i].getParameters()[3].Value == 1) fs = true;
                    if (commands[i].getParameters()[4].Value == 1) sw = true;
                    // Only the end point is relative; radii, rotation and flags are used as given.
                    AproximizeHelpers.aproximizeEllipticalArch
                        (new PathPoint(px, py), 
                        new PathPoint(px + commands[i].getParameters()[5].Value, py + commands[i].getParameters()[6].Value), 
                        new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value), 
                        commands[i].getParameters()[2].Value, fs, sw,
                        resolution, deltaFi, ref path);
                    px = px + commands[i].getParameters()[5].Value;
                    py = py + commands[i].getParameters()[6].Value;
                }
                else if (commands[i].getType() == PathCommandType.ClosePath || commands[i].getType() == PathCommandType.RelativeClosePath) {
                    if (path == null)
                        path = new Path(PathType.Path);
                    // The closing segment runs from the current point back to the sub-path start
                    // xx, yy; a ClosePath with no open path still creates one so the segment has
                    // somewhere to go.
                    AproximizeHelpers.aproximizeLine(new PathPoint(px, py), new PathPoint(xx, yy), resolution, 0, ref path);
                    // The current point becomes the first point stored in the path, which is where
                    // a following relative command starts.
                    px = path[0].X;
                    py = path[0].Y;
                    g.addPath(applyTransform(path, mat));
                    path = null;
                    isclosed = true;
                }
                // Any command that leaves a path open clears isclosed, so the final flush treats
                // that sub-path as unfinished.
                if (path != null)
                    isclosed = false;
                // This must run after the branch above, which still reads the previous command's
                // type and parameters for smooth curves.
                prevcommand.setType(commands[i].getType());
                prevcommand.setParameters(commands[i].getParameters());
            }
            // The last sub-path is added only if ClosePath did not already add it and it holds
            // points, so a trailing MoveTo alone adds nothing.
            if (!isclosed && path != null && path.getPointsCount() > 0)
                g.addPath(applyTransform(path, mat));
            return g;
        }
    }
}
