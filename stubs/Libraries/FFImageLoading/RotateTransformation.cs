// Stand-in for Xamarin.FFImageLoading.Transformations (FFImageLoading.Work, .Transformations): the
// rotation the photo picker hands to its image view.
namespace FFImageLoading.Work
{
    public interface ITransformation
    {
    }
}

namespace FFImageLoading.Transformations
{
    public class RotateTransformation : FFImageLoading.Work.ITransformation
    {
        public RotateTransformation(double degrees, bool ccw, bool resize)
        {
            Degrees = degrees;
            CCW = ccw;
            Resize = resize;
        }

        public double Degrees { get; }

        public bool CCW { get; }

        public bool Resize { get; }
    }
}
