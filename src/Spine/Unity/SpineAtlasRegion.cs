/*
 * A Unity PropertyAttribute carrying one string, atlasAssetField, which its constructor stores for
 * whatever drawer reads the attribute.
 */
namespace Spine.Unity {
    // Use with [SpineAtlasRegion]
    public class SpineAtlasRegion : UnityEngine.PropertyAttribute {
        public string atlasAssetField;
        public SpineAtlasRegion(string atlasAssetField = "") {
            this.atlasAssetField = atlasAssetField;
        }
    }
}
