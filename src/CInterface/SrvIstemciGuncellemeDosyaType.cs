/*
 * Streamed file download over WCF message contracts. GetFileGType sends all its fields as message
 * headers. RemoteFileInfo returns Hata and Length as headers and the content as the single body
 * stream, which WCF streaming requires.
 */
using System;
using System.ServiceModel;
using System.IO;
using ValleLio.Lib.CIstek;

namespace ValleLio.Lib.CInterface
{
    [MessageContract]
    public class RemoteFileInfo : IDisposable
    {
        [MessageHeader]
        public string Hata;

        /// <summary>
        /// Length travels in a header because a streamed body does not give the receiver its size
        /// up front.
        /// </summary>
        [MessageHeader]
        public long Length;

        [MessageBodyMember]
        public System.IO.Stream FileByteStream;

        /// <summary>
        /// Closing the stream and then setting it to null makes a second Dispose call do nothing.
        /// </summary>
        public void Dispose()
        {
            if (FileByteStream != null)
            {
                FileByteStream.Close();
                FileByteStream = null;
            }
        }
    }

    [System.ServiceModel.MessageContract]
    public class GetFileGType
    {
        [System.ServiceModel.MessageHeader()]
        public string KurumKod;
        [System.ServiceModel.MessageHeader()]
        public string ModulAd;
        [System.ServiceModel.MessageHeader()]
        public ServisIstek Istek;
    }

    #region ServiceContract
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface ISrvIstemciGuncellemeDosyaSV
    {
        [OperationContract]
        RemoteFileInfo GetFile(GetFileGType gType);
        [OperationContract]
        RemoteFileInfo GetOnlyLocalFile(GetFileGType gType);
    }
    #endregion
}
