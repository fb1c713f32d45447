/*
 * Loads a ref-set asset once through the resource core and hands the loaded set to initData. The
 * caller hears back through a done or fail callback. The flag is set before the asynchronous load
 * starts, so overlapping init calls do not load twice.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;
namespace GarvaFen
{
	public abstract class _ATALBasicRefSetCore<T> : _TALBasicRefCore<T> where T : _IALBasicRefObj
	{
		protected abstract ALResourceCore _resCore { get; }
		protected abstract string _assetPath { get; }
		protected abstract string _objName { get;}

		bool _m_bInit;
		/// <summary>
		/// Callbacks are held only while a load is pending; _reset clears both after every outcome.
		/// </summary>
		Action _m_dDelegate;
		Action<Type> _m_dFailDelegate;
		
		protected _ATALBasicRefSetCore()
		{
			_m_bInit = false;
		}

		public void init(Action _doneDelegate, Action<Type> _onFail)
		{
			// Any later call, even while the first load is pending, only runs its done callback
			// and never loads again unless the asset load failed.
			if(_m_bInit)
			{
				if(null != _doneDelegate)
					_doneDelegate();
				return;
			}
			_m_dDelegate = _doneDelegate;
			_m_dFailDelegate = _onFail;
			_m_bInit = true;
			_resCore.loadAsset(_assetPath, _objName, _onAssetLoaded, null);
			return;
		}

		public void _onAssetLoaded(bool _isSuc, ALAssetBundleObj _assetObj)
		{
			if(false == _isSuc)
			{
				if(null != _m_dFailDelegate)
				{
					// The fail callback runs before the flag is cleared, so an init made from
					// inside it still sees the flag set and only runs its done callback.
					_m_dFailDelegate(typeof(T));
				}
				_m_bInit = false;
				_reset();
				return;
			}
            _TALSOBasicRefSet<T> set = null;
            if(null == set)
            {
                // The `as` cast turns an object of the wrong type into null, and the check below
                // treats that the same as a missing object.
                set = _assetObj.load(_objName) as _TALSOBasicRefSet<T>;
            }
		    if(null == set)
            {
                if(null != _m_dFailDelegate)
                {
                    _m_dFailDelegate(typeof(T));
                }
                _reset();
                return ;
            }

            // Runs before the done callback, so the callback sees the set already passed to
            // initData.
            initData(set);

			if(null != _m_dDelegate)
			{
				_m_dDelegate();
			}
			_reset();
		}

		protected void _reset()
		{
			_m_dDelegate = null;
			_m_dFailDelegate = null;
		}
	}
}
