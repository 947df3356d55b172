/*
 * Applies the assembly's Harmony patches at startup, loads a cursor texture once loading finishes,
 * and after each CustomCursor.Activate call swaps in that texture as a software-drawn cursor with
 * its hotspot at (3,3).
 */
using HarmonyLib;
using UnityEngine;
using Verse;

namespace LobCorpCursor.Source
{
    [StaticConstructorOnStartup]
    public static class LobCorpCursorPatch
    {
        public static Texture2D CursorTex;

        static LobCorpCursorPatch()
        {
            // Harmony 패치 적용
            var harmony = new Harmony("modauthor.lobcorpcursor");
            harmony.PatchAll();

            // Texture 로딩을 잠시 늦춤
            LongEventHandler.ExecuteWhenFinished(() =>
            {
                CursorTex = ContentFinder<Texture2D>.Get("UI/Cursors/PatchCursorCustom", true);
            });
        }

        public static void ApplyCursor()
        {
            // Null until the deferred load has run or if the texture is not found, so early
            // activations keep the game's cursor.
            if (CursorTex != null)
            {
                Cursor.SetCursor(CursorTex, new Vector2(3f, 3f), CursorMode.ForceSoftware);
            }
        }
    }

    [HarmonyPatch(typeof(CustomCursor), nameof(CustomCursor.Activate))]
    public static class LobCorpCursor_Activate_Patch
    {
        /// <summary>
        /// Runs after Activate has set the game's cursor, so this one replaces it.
        /// </summary>
        public static void Postfix()
        {
            LobCorpCursorPatch.ApplyCursor();
        }
    }
}
