// Stand-in for the host framework: unpacker helper of the raw T2 path.
namespace HSUCF.Communication
{
    public interface ICommunicationHelper
    {
        IT2UnPacker GetT2UnPacker(byte[] data);
        void ReleaseT2UnPacker(IT2UnPacker unpacker);
    }
}
