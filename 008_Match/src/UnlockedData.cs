/*
 * Serializable record of an unlocked item type, an amount and an AlreadyAdded flag, with booster
 * and power-up subclasses; each field is an optional Yuzu member, so missing fields keep their
 * defaults.
 */
using System;
using Yuzu;

namespace Match
{
	public class UnlockedData<TType> where TType : struct
	{
		[YuzuOptional]
		public TType Type;

		[YuzuOptional]
		public int Amount;

		[YuzuOptional]
		public bool AlreadyAdded;

		public UnlockedData() {}

		/// <summary>
		/// Reached only through the subclass constructors, where alreadyAdded defaults to false.
		/// </summary>
		protected UnlockedData(TType type, int amount, bool alreadyAdded)
		{
			Type = type;
			Amount = amount;
			AlreadyAdded = alreadyAdded;
		}
	}

	public class BoosterUnlockedData : UnlockedData<BoosterType>
	{
		public BoosterUnlockedData() {}
		public BoosterUnlockedData(BoosterType booster, int amount, bool alreadyAdded = false)
			: base(booster, amount, alreadyAdded) {}
	}

	public class PowerUpUnlockedData : UnlockedData<PowerUpType>
	{
		public PowerUpUnlockedData() {}
		public PowerUpUnlockedData(PowerUpType powerUp, int amount, bool alreadyAdded = false)
			: base(powerUp, amount, alreadyAdded) {}
	}
}
