/*
 * Grants the killer a timed regeneration buff on each character death, lasting three seconds per
 * "FlatHealth" item held; Awake hooks the handler to the global death event.
 */
using System;
using BepInEx;
using RoR2;
using UnityEngine;

namespace Fresh_Bison_Steak
{
    [BepInPlugin("com.PrinoNor.Fresh_Bison_Steak", "Fresh_Bison_Steak", "1.0.4")]
    public class Fresh_Bison_Steak : BaseUnityPlugin
    {
        public void Awake() // This will run when your mod is loaded
        {
            GlobalEventManager.onCharacterDeathGlobal += GlobalEventManager_onCharacterDeathGlobal;
        }
        private void GlobalEventManager_onCharacterDeathGlobal(DamageReport report)
        {
            // Deaths lacking an attacker or attacker body grant nothing.
            if (!report.attacker || !report.attackerBody)
            {
                return;
            }
            // A null inventory counts as zero items.
            int Fresh_Bison_Steak_Count = report.attackerBody.inventory?.GetItemCount(ItemCatalog.FindItemIndex("FlatHealth")) ?? 0;
            if (Fresh_Bison_Steak_Count > 0)
            {
                // For example, two items give a 6-second buff.
                report.attackerBody.AddTimedBuff(JunkContent.Buffs.MeatRegenBoost, 3f * Fresh_Bison_Steak_Count);
            }
        }
    }
}
