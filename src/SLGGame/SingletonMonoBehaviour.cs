using UnityEngine;

namespace SLGGame
{
    public partial class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
    {	
		/// <summary>
		/// The single instance of <typeparamref name="T"/>.
		/// </summary>
		/// <value>
		/// The instance.
		/// </value>
		public static T Instance
		{
			get    
			{        
				// The error is logged only in play mode, and null is still returned to the caller.
				if (instance == null && Application.isPlaying)
				{            
					Debug.LogError(typeof(T) + " is null");        
				}       
				return instance;    
			}
		}

		void OnDestroy()
		{
			if (instance == this)
			{
				instance = null;
			}
		}
		
		/// <returns><c>true</c>, if awake was checked, <c>false</c> otherwise.</returns>
		protected bool CheckInstance()
		{
			if (this == Instance)
			{
				return true;
			}
			Debug.LogWarningFormat(typeof(T).Name + " Already Awaked !!! ");
			// Removes only this duplicate component; its GameObject and other components stay.
			Destroy(this);
			return false;
		}

		/// <returns><c>true</c>, if valid was ised, <c>false</c> otherwise.</returns>
		public static bool IsValid()
		{
			// Reads the field directly, so a missing instance logs no error.
			return instance != null;
		}
    } 
}  
