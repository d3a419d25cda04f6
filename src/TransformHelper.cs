/*
 * Keeps a client's render transform as a five-child TransformGroup, in order scale, negated origin
 * translation, rotation, origin translation and location, so the client turns about location plus
 * origin, and converts between that layout and its four separate parts. Unpacking first normalises
 * any transform to that layout and hands back the group's own child objects, packing builds a fresh
 * group and derives the second child from the origin, and the two PointToScale methods undo the
 * rotation for drag arithmetic.
 */
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.Carousel.Customization {
    public class TransformHelper {
        public static TransformGroup CreateEmptyTransformGroup() {
            // Children apply in list order; index 1 is never returned by UnpackTransforms and
            // PackTransform recomputes it from the origin.
            TransformGroup transformGroup = new TransformGroup();
            transformGroup.Children.Add(new ScaleTransform(1, 1));
            transformGroup.Children.Add(new TranslateTransform(0, 0));
            transformGroup.Children.Add(new RotateTransform(0));
            transformGroup.Children.Add(new TranslateTransform(0, 0));
            transformGroup.Children.Add(new TranslateTransform(0, 0));
            return transformGroup;
        }
        public static TransformGroup CreateTransformGroupBasedOn(Transform transform) {
            TransformGroup transformGroup = CreateEmptyTransformGroup();
            ScaleTransform scaleTransformDst;
            TranslateTransform originTransformDst;
            RotateTransform rotateTransformDst;
            TranslateTransform locationTransformDst;
            // These outs are the fresh group's own children, so assigning their properties below
            // fills in transformGroup.
            UnpackTransforms(transformGroup, out originTransformDst, out rotateTransformDst, out locationTransformDst, out scaleTransformDst);
            ScaleTransform scaleTransformSrc;
            TranslateTransform originTransformSrc;
            RotateTransform rotateTransformSrc;
            TranslateTransform locationTransformSrc;
            // A transform that is not a five-child group contributes only its matrix offset, which
            // goes into location; its other parts are not carried over and the remaining children
            // keep the empty group's values.
            if (!(transform is TransformGroup) || ((TransformGroup)transform).Children.Count != 5) {
                locationTransformDst.X = transform.Value.OffsetX;
                locationTransformDst.Y = transform.Value.OffsetY;
            } else {
                // Values are copied into new child objects, so the returned group shares no child
                // with transform.
                UnpackTransforms(transform, out originTransformSrc, out rotateTransformSrc, out locationTransformSrc, out scaleTransformSrc);
                scaleTransformDst.ScaleX = scaleTransformSrc.ScaleX;
                scaleTransformDst.ScaleY = scaleTransformSrc.ScaleY;
                originTransformDst.X = originTransformSrc.X;
                originTransformDst.Y = originTransformSrc.Y;
                rotateTransformDst.Angle = rotateTransformSrc.Angle;
                locationTransformDst.X = locationTransformSrc.X;
                locationTransformDst.Y = locationTransformSrc.Y;
            }
            return transformGroup;
        }
        public static TransformGroup CheckTransformGroup(Transform transform) {
           // Null gives an empty group, a non-group or a group with another child count is
           // rebuilt, and a five-child group is returned as the same instance.
           TransformGroup g = transform as TransformGroup;
            if (transform == null)
                g = CreateEmptyTransformGroup();
            if (g == null || g.Children.Count != 5)
                g =  CreateTransformGroupBasedOn(transform);
            return g;
        }
        public static void UnpackTransforms(Transform transform, out TranslateTransform origin, out RotateTransform rotate, out TranslateTransform location, out ScaleTransform scale) { 
           TransformGroup group = CheckTransformGroup(transform);
           // Index 1 is skipped because it only mirrors the origin; a child of another type comes
           // back null through the as casts.
           scale = group.Children[0] as ScaleTransform;
           origin = group.Children[3] as TranslateTransform;
           rotate = group.Children[2] as RotateTransform;
           location = group.Children[4] as TranslateTransform;
        }
        public static TransformGroup PackTransform(TranslateTransform origin, RotateTransform rotate, TranslateTransform location, ScaleTransform scale) {
            // Passing null yields a new empty group; the passed parts themselves are inserted
            // without copying.
            TransformGroup group = CheckTransformGroup(null);
            if (scale != null)
                group.Children[0] = scale ;
            if (origin != null)
                group.Children[3] = origin;
            if (rotate != null)
                group.Children[2] = rotate;
            // Child 1 becomes the negated origin, so origin (20,10) gives (-20,-10); a null origin
            // leaves both origin children at zero.
            if (origin != null)
                group.Children[1] = new TranslateTransform(-origin.X, -origin.Y);
            if (location != null)
                group.Children[4] = location; 
            return group;
        }
        /// <summary>
        /// Converts a coordinate to a virtual canvas taking in account the rotate transformation
        /// </summary>
        /// <param name="p">the point to convert</param>
        /// <param name="element">the client to invoke transformation</param>
        /// <returns>converted point</returns>
        public static Point PointToScale(Point p, ICustomizationFrameClient element) {
            ScaleTransform scaleTransform;
            TranslateTransform origin;
            RotateTransform rotate;
            TranslateTransform location;
            UnpackTransforms(element.RenderTransformEx, out origin, out rotate, out location, out scaleTransform);

            // Undoes children 4 down to 1 in reverse order: location first, then the
            // origin-rotation-origin sequence; scale is not undone.
            p = location.Inverse.Transform(p);
            p = origin.Inverse.Transform(p);
            p = rotate.Inverse.Transform(p);
            p = origin.Transform(p);
            return p;
        }
        /// <summary>
        /// Converts a coordinate to a virtual canvas taking in account the rotate transformation
        /// </summary>
        /// <param name="p">the point to convert</param>
        /// <param name="element">the client to invoke transformation</param>
        /// <returns>converted point</returns>
        public static Point PointToScaleLocation(Point p, ICustomizationFrameClient element) {
            ScaleTransform scaleTransform;
            TranslateTransform origin;
            RotateTransform rotate;
            TranslateTransform location;
            UnpackTransforms(element.RenderTransformEx, out origin, out rotate, out location, out scaleTransform);

            p = location.Inverse.Transform(p);
            p = origin.Inverse.Transform(p);
            p = rotate.Inverse.Transform(p);
            p = origin.Transform(p);
            // Reapplies location, so only the rotation is removed; with no rotation the point
            // comes back unchanged.
            p = location.Transform(p);
            return p;
        }
    }
}
