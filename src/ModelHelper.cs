/*
 * Deep-copies an ICloneable object by writing it with BinaryFormatter into a memory stream,
 * rewinding, and reading it back as T, so its whole object graph must be serializable.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;


namespace JalviVo.Model
{
    public static class ModelHelper
    {
        public static T DeepClone<T>(this ICloneable obj)
        {
            using (MemoryStream stream = new MemoryStream())
            {                
               BinaryFormatter formatter = new BinaryFormatter();
               formatter.Serialize(stream, obj);
               stream.Seek(0L, SeekOrigin.Begin);
               return (T)formatter.Deserialize(stream);
            } 
        }
    }
}
