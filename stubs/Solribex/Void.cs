// Stand-in for the outside presentation framework (Solribex): the "no value" type of presenters.
namespace Solribex
{
    public struct Void
    {
        public static readonly Void Value = default;
    }
}
