/*
 * Gaze-end event with two listener sets: a parameterless one serialized for the inspector, and one
 * that receives a GameObject. SafeInvoke fires both through the base class's SafeExecute.
 */
using System;
using UnityEngine.Events;

namespace Calrovan.IxbeVan.CalrovanEvents
{
	[Serializable]
	public sealed class OnGazeEndEvent : GazeEventBase
	{
		[UnityEngine.Header("This event will be fired on click.")]
		[UnityEngine.SerializeField]
		private UnityEvent _onClickLite = new UnityEvent();
		
		public readonly GazeUnityEvent OnClick = new GazeUnityEvent();

		internal bool SafeInvoke(UnityEngine.GameObject arg0)
		{
			return SafeExecute(()=> {
				_onClickLite.Invoke();
				OnClick.Invoke(arg0);
			});
		}
	}
}
