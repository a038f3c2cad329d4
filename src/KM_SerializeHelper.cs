using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

/// <summary>
/// Turns a [Serializable] object into BinaryFormatter bytes and back: the format of the .dat
/// files that KM_DatHelper.Binary2List reads, and of what players send each other.
/// </summary>
public class KM_SerializeHelper
{
    public byte[] SerializeToBinary(object obj)
    {
        MemoryStream stream = new MemoryStream();
        BinaryFormatter bf = new BinaryFormatter();
        bf.Serialize(stream, obj);
        byte[] result = stream.ToArray();
        stream.Close();
        return result;
    }

    public object DeserializeWithBinary(byte[] data)
    {
        MemoryStream stream = new MemoryStream(data);
        BinaryFormatter bf = new BinaryFormatter();
        object result = bf.Deserialize(stream);
        stream.Close();
        return result;
    }
}
