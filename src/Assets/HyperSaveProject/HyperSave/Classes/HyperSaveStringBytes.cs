using System;
using System.Runtime.Serialization;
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
		return ByteArrayToObject<T>( Convert.FromBase64String( stream ) );
	}
	//Dissolve  byte array into any data
	public static T ByteArrayToObject<T>(byte[] arrBytes) 
	{
		MemoryStream memStream = new MemoryStream();
		BinaryFormatter binForm = new BinaryFormatter();
		binForm.Binder = new SavedTypesBinder(typeof(T));
		memStream.Write(arrBytes, 0, arrBytes.Length);
		memStream.Seek(0, SeekOrigin.Begin);
		T obj = (T) binForm.Deserialize(memStream);
		return obj;
	}

	//Binds only the saved type and the types of its fields, never another type the data names
	class SavedTypesBinder : SerializationBinder
	{
		Type savedType;

		public SavedTypesBinder(Type savedType)
		{
			this.savedType = savedType;
		}

		public override Type BindToType(string assemblyName, string typeName)
		{
			Type type = Type.GetType(typeName + ", " + assemblyName);
			if (type == savedType || Array.Exists(savedType.GetFields(), field => field.FieldType == type))
				return type;
			throw new SerializationException("Not a saved type: " + typeName);
		}
	}
}
