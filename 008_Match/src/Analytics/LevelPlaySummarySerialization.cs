/*
 * Defines two exceptions with fixed messages for a statistics-key mismatch and a level-hash
 * mismatch, plus four single-use property attributes that LevelPlaySummary reads by reflection.
 * Goal names the member that holds a column's target, TableColumn carries a column title, Median
 * marks properties that GetMedian averages, and MedianText gives the text a median row prints
 * instead of the value.
 */
using System;
using Yuzu;

namespace Match.Analytics
{
	public class StatisticsKeyFailException : Exception
	{
		public StatisticsKeyFailException() : base("Statistics key mismatch") {}
	}

	public class LevelHashFailException : Exception
	{
		public LevelHashFailException() : base("Level hash mismatch") { }
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class GoalAttribute : Attribute
	{
		public GoalAttribute(string value)
		{
			Value = value;
		}

		public string Value { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class TableColumnAttribute : Attribute
	{
		public TableColumnAttribute(string columnName)
		{
			Name = columnName;
		}

		public string Name { get; private set; }
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class MedianAttribute : Attribute
	{
		public MedianAttribute() { }
	}

	/// <summary>
	/// On a median row, GetPropertyText returns this Text for the property instead of reading its
	/// value.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class MedianTextAttribute : Attribute
	{
		public MedianTextAttribute(string text)
		{
			Text = text;
		}
        
		public string Text { get; private set; }
	}
}
