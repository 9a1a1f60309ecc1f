/*
 * Builds a Location from the key given as the first argument and prints each property-change
 * notification. It then applies each Name=value argument through reflection and writes the result
 * as indented data-contract XML to standard output.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using IxneVio;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: Example.exe LocID [Property=value ...]");
            return 1;
        }
        var location = Location.CreateLocation(int.Parse(args[0]));
        location.PropertyChanging += (s, e) => Console.WriteLine("changing " + e.PropertyName);
        location.PropertyChanged += (s, e) => Console.WriteLine("changed " + e.PropertyName);
        for (int i = 1; i < args.Length; i++)
        {
            // A limit of 2 keeps any further '=' inside the value, so Name=a=b yields Name and
            // a=b.
            var pair = args[i].Split(new[] { '=' }, 2);
            var property = typeof(Location).GetProperty(pair[0]);
            property.SetValue(location, Convert.ChangeType(pair[1], property.PropertyType));
        }
        using (var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
            new DataContractSerializer(typeof(Location)).WriteObject(writer, location);
        Console.WriteLine();
        return 0;
    }
}
