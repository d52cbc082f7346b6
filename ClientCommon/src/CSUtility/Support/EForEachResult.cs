/*
 * Three loop-control results: FER_Continue 0, FER_Stop 1, FER_Erase 2.
 */
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using CSUtility.Support;

namespace CSUtility.Support
{
    public enum EForEachResult
    {
        FER_Continue,
        FER_Stop,
        FER_Erase,
    }
}
