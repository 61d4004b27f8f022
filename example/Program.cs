using System;
using System.IO;
using Newtonsoft.Json;

namespace JalviVo.Model.Example
{
    /// <summary>
    /// Reads a ClientRecordDetail from a JSON file, recalculates its scores and prints it as JSON.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: dotnet run --project example -- <record.json>");
                return 1;
            }
            var record = JsonConvert.DeserializeObject<ClientRecordDetail>(File.ReadAllText(args[0]));
            record.ResetRecordDetail();
            Console.WriteLine(JsonConvert.SerializeObject(record, Formatting.Indented));
            return 0;
        }
    }
}
