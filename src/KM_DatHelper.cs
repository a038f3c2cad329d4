/*
 * Saves lists of T to disk as binary and loads them back, either from a file path with
 * BinaryFormatter or from a Unity Resources text asset through the shared helper. List2Binary
 * writes the helper's serialized bytes, replacing any file at the path.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Xml.Serialization;

// Serialize / deserialize data lists to and from binary
public class KM_DatHelper
{
    KM_SerializeHelper helper = new KM_SerializeHelper();

    // Android using Resource.Load to read DAT file from Resource
    byte[] Binary2Byte(string datPath)
    {
        byte[] result = null;
        TextAsset FileData = Resources.Load(datPath) as TextAsset;
        // Throws if no TextAsset exists at datPath, since the cast then yields null.
        result = FileData.bytes;
        //Android when load scene to scene, forgot to clear unuse file from RAM (cache), make overload memory
        Resources.UnloadAsset(FileData); 
        FileData = null;
        Resources.UnloadUnusedAssets();
        return result;
    }

    List<T> Byte2List<T>(byte[] binary)
    {
        return (List<T>)helper.DeserializeWithBinary(binary);
    }

    public List<T> Binary2List<T>(string datPath)
    {
        List<T> newList;
        BinaryFormatter bf = new BinaryFormatter();
        FileStream file = new FileStream(datPath, FileMode.Open);
        try
        {
            // A stream holding another type gives null rather than an exception, and finally
            // closes the file either way.
            newList = bf.Deserialize(file) as List<T>;
        }
        finally
        {
            file.Close();
        }
    	return newList;
    }
    
    public void List2Binary<T>(string binaryPath, List<T> list)
    {
        byte[] listBinary = helper.SerializeToBinary(list);
        FileStream fsBinary = null;
        if (File.Exists(binaryPath))
        {
            // Either branch leaves a new, empty file open for writing.
            File.Delete(binaryPath);
            fsBinary = new FileStream(binaryPath, FileMode.Create, FileAccess.ReadWrite);
        }
        else{
            fsBinary = new FileStream(binaryPath, FileMode.Create, FileAccess.ReadWrite);
        }
        BinaryWriter binaryWriter = new BinaryWriter(fsBinary);
        binaryWriter.Flush ();
        // Writes the raw bytes without a length prefix, so the file matches the serialized list
        // exactly.
        binaryWriter.Write (listBinary);
        binaryWriter.Close ();
        fsBinary.Close ();
    }

}
