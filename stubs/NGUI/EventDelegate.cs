// Stand-in for NGUI (Tasharen's UI library): EventDelegate, a callback given as a delegate or as a method name on a MonoBehaviour. Not the library; see README.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class EventDelegate
{
	public delegate void Callback ();

	/// <summary>An argument for a method called by name; value is passed as is.</summary>
	public class Parameter
	{
		public Type expectedType = typeof(void);
		object mValue;

		public object value { get { return mValue; } set { mValue = value; } }
	}

	MonoBehaviour mTarget;
	string mMethodName;
	Callback mCallback;
	MethodInfo mMethod;
	Parameter[] mParameters;
	bool mCached;

	public EventDelegate (Callback call) { mCallback = call; }

	public EventDelegate (MonoBehaviour target, string methodName)
	{
		mTarget = target;
		mMethodName = methodName;
	}

	/// <summary>One entry a parameter of the named method (null when it takes none or is not found).</summary>
	public Parameter[] parameters
	{
		get
		{
			Cache();
			return mParameters;
		}
	}

	void Cache ()
	{
		if (mCached) return;
		mCached = true;
		if (mTarget == null || string.IsNullOrEmpty(mMethodName)) return;

		mMethod = mTarget.GetType().GetMethod(mMethodName,
			BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);

		if (mMethod == null)
		{
			Debug.LogError("Could not find method '" + mMethodName + "' on " + mTarget.GetType());
			return;
		}

		ParameterInfo[] infos = mMethod.GetParameters();
		if (infos.Length == 0) return;

		mParameters = new Parameter[infos.Length];
		for (int i = 0; i < infos.Length; ++i)
		{
			mParameters[i] = new Parameter();
			mParameters[i].expectedType = infos[i].ParameterType;
		}
	}

	public bool Execute ()
	{
		if (mCallback != null)
		{
			mCallback();
			return true;
		}

		Cache();
		if (mTarget == null || mMethod == null) return false;

		object[] args = null;
		if (mParameters != null)
		{
			args = new object[mParameters.Length];
			for (int i = 0; i < args.Length; ++i)
				args[i] = mParameters[i] != null ? mParameters[i].value : null;
		}
		mMethod.Invoke(mTarget, BindingFlags.DoNotWrapExceptions, null, args, null);
		return true;
	}

	/// <summary>Calls every delegate in the list; ones added or removed meanwhile take effect next time.</summary>
	public static void Execute (List<EventDelegate> list)
	{
		if (list == null) return;

		foreach (EventDelegate del in list.ToArray())
		{
			if (del == null) continue;
			try
			{
				del.Execute();
			}
			catch (Exception ex)
			{
				Debug.LogException(ex);
			}
		}
	}

	public static void Add (List<EventDelegate> list, EventDelegate del)
	{
		if (list == null || del == null) return;

		foreach (EventDelegate existing in list)
			if (existing != null && existing.SameAs(del)) return;

		list.Add(del);
	}

	bool SameAs (EventDelegate other)
	{
		if (mCallback != null || other.mCallback != null) return mCallback == other.mCallback;
		return mTarget == other.mTarget && mMethodName == other.mMethodName;
	}
}
