/*
 * Holds the avatar texture Cell_Cards fills on cloned high-roller markers.
 */
using UnityEngine;

namespace Baccara
{
	public class Cell_HighRoller : MonoBehaviour
	{
		public UITexture avatarImage;
		public Cell_HighRoller()
		{
		}

		private void Start()
		{

		}

		private void Update()
		{

		}
	}
}
