using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Xml.Serialization;

public static class ByteUtilities 
{
	//Serialice any data into byte array
	public static byte[] ObjectToByteArray<T>(T obj)  
	{
		//Avoid Errors
		if(obj == null)
			return null;
		
		// BinaryFormatter needs the type marked [Serializable], as HyperSaveRaw is.
		BinaryFormatter bf = new BinaryFormatter();
		using (MemoryStream ms = new MemoryStream()) 
		{
			bf.Serialize(ms, obj);
			return ms.ToArray();
		}
	}	
	//Serialice any data into base 64 string
	public static string ObjectToByteString<T>(T obj) 
	{
		return Convert.ToBase64String(ObjectToByteArray(obj));
	}

	//Dissolve base 64 string into any data
	public static T StringByteToObject<T>(string stream) 
	{
		// Text that is not valid base64 throws FormatException.
		return ByteArrayToObject<T>( Convert.FromBase64String( stream ) );
	}
	//Dissolve  byte array into any data
	public static T ByteArrayToObject<T>(byte[] arrBytes) 
	{
		MemoryStream memStream = new MemoryStream();
		BinaryFormatter binForm = new BinaryFormatter();
		memStream.Write(arrBytes, 0, arrBytes.Length);
		memStream.Seek(0, SeekOrigin.Begin);
		// Throws InvalidCastException if the stream holds a different type than T.
		T obj = (T) binForm.Deserialize(memStream);
		return obj;
	}
}
