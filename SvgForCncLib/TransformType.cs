/*
 * Names the six transform kinds a TransformFunction can carry.
 */
namespace SvgForCncLib
{
    public enum TransformType
    {
        Translation, Scale, Rotation, SkewX, SkewY, Matrix
    }
}
