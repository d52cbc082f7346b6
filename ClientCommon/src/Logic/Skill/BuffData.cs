/*
 * One buff on a role as the server sends it: its instance id, its template and level, and the
 * milliseconds it has left to live (negative: until removed).
 */
using System;

namespace Logic.Skill
{
    public class BuffData : RPC.IAutoSaveAndLoad
    {
        public Guid BuffId { get; set; }
        public ushort TemplateId { get; set; }
        public byte BuffLevel { get; set; }
        public long LiveTime { get; set; } = -1;
    }
}
