/*
 * Holds one plate-solve profile of integer settings, stored by Json.NET through its private
 * fields.
 */
using Newtonsoft.Json;

namespace obnoRel;


[JsonObject(MemberSerialization.Fields)]
internal class Platesolve
{
    private int id;
    internal int Id { get => id; set => id = value; }
    private string name;
    internal string Name { get => name; set => name = value; }
    /// <summary>
    /// Not nullable, so a JSON key that is absent leaves this at zero.
    /// </summary>
    private int gain;
    internal int Gain { get => gain; set => gain = value; }
    private int exposure;
    internal int Exposure { get => exposure; set => exposure = value; }
    private int focalLength;
    internal int FocalLength { get => focalLength; set => focalLength = value; }
    private int timeout;
    internal int Timeout { get => timeout; set => timeout = value; }
}
