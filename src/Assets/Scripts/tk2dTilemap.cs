using UnityEngine;
using System.Collections.Generic; // for List<>

/// @cond SHOW_INTERNAL
[System.Flags]
public enum tk2dTileFlags {
	None = 0,
	/// <summary>
	/// Flags sit in bits 24 to 26, so they can be OR-ed onto a value whose low 24 bits carry other
	/// data. For example, FlipX | Rot90 is 0x05000000.
	/// </summary>
	FlipX = 1 << 24,
	FlipY = 1 << 25,
	Rot90 = 1 << 26
}
/// @endcond

namespace tk2dRuntime
{
	// Implement this interface and tk2dSpriteCollectionDefinition.forceBuild to
	// receive callbacks where a sprite definition needs patching after a definition
	// change. Normal changes, like adding new objects do not need this, only requires
	// when data structures need re-initialization.
	/// <summary>
	/// Implement this interface to receive sprite collection updates via <see cref="tk2dSpriteCollectionDefinition.forceBuild"/>
	/// </summary>
	public interface ISpriteCollectionForceBuild {
		/// <summary>
		/// Determines whether this <see cref="tk2dRuntime.ISpriteCollectionForceBuild"/> uses sprite collection.
		/// </summary>
		/// <returns>
		/// <c>true</c> if this instance uses sprite collection; otherwise, <c>false</c>.
		/// </returns>
		/// <param name='spriteCollection'>
		/// The sprite collection to check.
		/// </param>
		bool UsesSpriteCollection(tk2dSpriteCollectionData spriteCollection);
		
		/// <summary>
		/// Called after a sprite collection is rebuilt
		/// </summary>
		void ForceBuild();
	}
}
