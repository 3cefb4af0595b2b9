// Stand-in for the host framework: unpacker helper of the raw T2 path.
namespace HSUCF.Communication
{
    public class CommunicationHelper : ICommunicationHelper
    {
        public IT2UnPacker GetT2UnPacker(byte[] data)
        {
            return new T2UnPacker(data);
        }

        public void ReleaseT2UnPacker(IT2UnPacker unpacker)
        {
            unpacker?.Dispose();
        }
    }
}
