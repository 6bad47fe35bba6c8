// Stand-in for BepInEx, UnityEngine and the game's RoR2 assembly, and the start.
using System;
using RoR2;

// Runs the plugin's Awake, fires one death event, then prints the body's recorded buffs.
new Fresh_Bison_Steak.Fresh_Bison_Steak().Awake();
var body = new CharacterBody();
var report = new DamageReport();
if (args.Length > 0)
{
    body.inventory.stacks[ItemCatalog.FindItemIndex("FlatHealth")] = int.Parse(args[0]);
    if (args.Length > 1) body.inventory = null;
    report.attacker = report.attackerBody = body;
}
GlobalEventManager.onCharacterDeathGlobal(report);
Console.Write(body.timedBuffs);

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;
    public class BaseUnityPlugin;
}
namespace UnityEngine
{
    /// <summary>
    /// Only checks null; Unity also gives false for destroyed objects.
    /// </summary>
    public class Object { public static implicit operator bool(Object o) => o != null; }
}
namespace RoR2
{
    public class GlobalEventManager { public static Action<DamageReport> onCharacterDeathGlobal; }
    public class DamageReport { public UnityEngine.Object attacker; public CharacterBody attackerBody; }
    public class CharacterBody : UnityEngine.Object
    {
        public Inventory inventory = new();
        public string timedBuffs = "";
        public void AddTimedBuff(string buff, float duration) => timedBuffs += $"{buff} {duration} s\n";
    }
    public class Inventory { public int[] stacks = new int[ItemCatalog.names.Length]; public int GetItemCount(int index) => stacks[index]; }
    public class ItemCatalog { public static string[] names = { "FlatHealth" }; public static int FindItemIndex(string name) => Array.IndexOf(names, name); }
    public class JunkContent { public class Buffs { public const string MeatRegenBoost = "MeatRegenBoost"; } }
}
