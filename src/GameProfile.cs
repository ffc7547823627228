/*
 * Plain data holder for one game profile: a Guid Id that gets a fresh value on creation, a name,
 * several text paths and a list of original files.
 */
using System;
using System.Collections.Generic;

namespace VelveLia
{
    public class GameProfile
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Name { get; set; }
        public string Path { get; set; }
        public string ExePath { get; set; }
        public string MultiPath { get; set; }
        public List<string> OriginalFiles { get; set; } = new List<string>();
    }
}
