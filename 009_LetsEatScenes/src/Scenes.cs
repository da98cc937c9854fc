/*
 * Wraps Lime scene nodes in typed accessors, one class per scene asset or named child. Each
 * wrapper keeps its node in ParsedNode.Node and exposes it through It, cast to a concrete Lime
 * type. Each RunAnimationX method starts the animation with that literal name and returns the
 * node, so calls can be chained. The non-generic classes load a static FrameCache once from a .tan
 * asset, and their parameterless constructors clone it, so every instance gets its own tree.
 * STEpilogue finds its named children in its constructor and builds nested wrappers, which find
 * their own children in turn; Clone copies the node and rebuilds the wrapper so every field points
 * into the copy.
 */
namespace LetsEat.Scenes
{
	using Lime;
	using Color4 = Lime.Color4;
	
	/// <summary>
	/// Root wrapper for an epilogue scene; T is only the type the root node is cast to in It and in
	/// the animation return values, while every child wrapper casts its own node to a fixed Lime
	/// type.
	/// </summary>
	public class STEpilogue<T> : ParsedNode
		where T : Lime.Node
	{
		
		public readonly STEpilogue<T>.RewardGroup _RewardGroup;
		
		public readonly STEpilogue<T>.CharacterGroup _CharacterGroup;
		
		public readonly STEpilogue<T>.Score _Score;
		
		public readonly STEpilogue<T>.Msg _Msg;
		
		/// <summary>
		/// Five wrappers of the same template type, each bound to a different child, from
		/// "&gt;Reward5" down to "&gt;Reward1"; the number in the field name matches the number in
		/// the child name.
		/// </summary>
		public readonly RewardTemplateWoF<Lime.Frame> _Reward5;
		
		public readonly RewardTemplateWoF<Lime.Frame> _Reward4;
		
		public readonly RewardTemplateWoF<Lime.Frame> _Reward3;
		
		public readonly RewardTemplateWoF<Lime.Frame> _Reward2;
		
		public readonly RewardTemplateWoF<Lime.Frame> _Reward1;
		
		/// <summary>
		/// Bound to the "&gt;Host02" child; built with its node constructor, so it wraps the node
		/// found here rather than a fresh clone of any template.
		/// </summary>
		public readonly Host02<Lime.Frame> _Host02;
		
		public readonly STEpilogue<T>.Coins _Coins;
		
		public readonly STEpilogue<T>.FlyingCoinsTemplate _FlyingCoinsTemplate;
		
		/// <summary>
		/// The cast runs on every access rather than at construction, so a root node that is not a
		/// T is accepted by the constructor and only throws InvalidCastException here or in the
		/// RunAnimation methods.
		/// </summary>
		public T It { get { return (T)this.Node; } }
		
		/// <summary>
		/// Clones the template held in STEpilogue.FrameCache so that each instance owns its own
		/// node tree; changes to one instance never reach the template or the other instances.
		/// </summary>
		public STEpilogue() : 
				this(STEpilogue.FrameCache.Clone<Lime.Node>())
		{
		}
		
		/// <summary>
		/// Every child lookup happens once, in this order, and the results are stored in readonly
		/// fields; if the tree is later rebuilt or children are replaced, these fields keep
		/// pointing at the nodes found here.
		/// </summary>
		public STEpilogue(Lime.Node node)
		{
			this.Node = node;
			_RewardGroup = new STEpilogue<T>.RewardGroup(this.Node.Find<Lime.Node>("@RewardGroup"));
			_CharacterGroup = new STEpilogue<T>.CharacterGroup(this.Node.Find<Lime.Node>("@CharacterGroup"));
			_Score = new STEpilogue<T>.Score(this.Node.Find<Lime.Node>("@Score"));
			_Msg = new STEpilogue<T>.Msg(this.Node.Find<Lime.Node>("@Msg"));
			_Reward5 = new RewardTemplateWoF<Lime.Frame>(this.Node.Find<Lime.Node>(">Reward5"));
			_Reward4 = new RewardTemplateWoF<Lime.Frame>(this.Node.Find<Lime.Node>(">Reward4"));
			_Reward3 = new RewardTemplateWoF<Lime.Frame>(this.Node.Find<Lime.Node>(">Reward3"));
			_Reward2 = new RewardTemplateWoF<Lime.Frame>(this.Node.Find<Lime.Node>(">Reward2"));
			_Reward1 = new RewardTemplateWoF<Lime.Frame>(this.Node.Find<Lime.Node>(">Reward1"));
			_Host02 = new Host02<Lime.Frame>(this.Node.Find<Lime.Node>(">Host02"));
			_Coins = new STEpilogue<T>.Coins(this.Node.Find<Lime.Node>(">Coins"));
			_FlyingCoinsTemplate = new STEpilogue<T>.FlyingCoinsTemplate(this.Node.Find<Lime.Node>(">FlyingCoinsTemplate"));
		}
		
		/// <summary>
		/// Copies the whole subtree and runs the constructor on the copy, so the new wrapper's
		/// child fields are found again inside the clone instead of being shared with this
		/// instance.
		/// </summary>
		public STEpilogue<T> Clone()
		{
			return new STEpilogue<T>(this.It.Clone<Lime.Node>());
		}
		
		/// <summary>
		/// Starts the "Show" animation on the root and returns it cast to T; the methods below
		/// follow the same pattern, with only the animation name changing, and nothing in them
		/// waits for the animation to finish or checks whether it exists.
		/// </summary>
		public T RunAnimationShow()
		{
			this.Node.RunAnimation("Show");
			return (T)this.Node;
		}
		
		public T RunAnimationShowResources()
		{
			this.Node.RunAnimation("ShowResources");
			return (T)this.Node;
		}
		
		public T RunAnimationResourceFly()
		{
			this.Node.RunAnimation("ResourceFly");
			return (T)this.Node;
		}
		
		public T RunAnimationResourcesFlyWithRewardBox()
		{
			this.Node.RunAnimation("ResourcesFlyWithRewardBox");
			return (T)this.Node;
		}
		
		public T RunAnimationGetPrize()
		{
			this.Node.RunAnimation("GetPrize");
			return (T)this.Node;
		}
		
		/// <summary>
		/// Like its neighbours it only passes the literal "StopHere" to RunAnimation; what the
		/// animation does is defined by the scene asset, not by this code.
		/// </summary>
		public T RunAnimationStopHere()
		{
			this.Node.RunAnimation("StopHere");
			return (T)this.Node;
		}
		
		public T RunAnimationHideRewardBox()
		{
			this.Node.RunAnimation("HideRewardBox");
			return (T)this.Node;
		}
		
		public T RunAnimationHideOnlyCoins()
		{
			this.Node.RunAnimation("HideOnlyCoins");
			return (T)this.Node;
		}
		
		/// <summary>
		/// Wrapper for the "&gt;Coins" child; its own node is always treated as a Lime.Frame,
		/// whatever T the outer class has.
		/// </summary>
		public class Coins : ParsedNode
		{
			
			public readonly STEpilogue<T>.Coins.ResGroup _ResGroup;
			
			public readonly STEpilogue<T>.Coins.AmountGroup _AmountGroup;
			
			public readonly STEpilogue<T>.Coins.Spline _Spline;
			
			public readonly STEpilogue<T>.Coins.Res1 _Res1;
			
			public readonly STEpilogue<T>.Coins.Res2 _Res2;
			
			public readonly STEpilogue<T>.Coins.Res3 _Res3;
			
			public readonly STEpilogue<T>.Coins.Res4 _Res4;
			
			public readonly STEpilogue<T>.Coins.Res5 _Res5;
			
			public readonly STEpilogue<T>.Coins.Amount _Amount;
			
			public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
			
			/// <summary>
			/// Resolves nine direct wrappers by their "@" names; ResGroup, AmountGroup and the five
			/// Res wrappers cast to Frame, Spline casts to Lime.Spline, and Amount casts to
			/// Lime.SimpleText, but only when It is read.
			/// </summary>
			public Coins(Lime.Node node)
			{
				this.Node = node;
				_ResGroup = new STEpilogue<T>.Coins.ResGroup(this.Node.Find<Lime.Node>("@ResGroup"));
				_AmountGroup = new STEpilogue<T>.Coins.AmountGroup(this.Node.Find<Lime.Node>("@AmountGroup"));
				_Spline = new STEpilogue<T>.Coins.Spline(this.Node.Find<Lime.Node>("@Spline"));
				_Res1 = new STEpilogue<T>.Coins.Res1(this.Node.Find<Lime.Node>("@Res1"));
				_Res2 = new STEpilogue<T>.Coins.Res2(this.Node.Find<Lime.Node>("@Res2"));
				_Res3 = new STEpilogue<T>.Coins.Res3(this.Node.Find<Lime.Node>("@Res3"));
				_Res4 = new STEpilogue<T>.Coins.Res4(this.Node.Find<Lime.Node>("@Res4"));
				_Res5 = new STEpilogue<T>.Coins.Res5(this.Node.Find<Lime.Node>("@Res5"));
				_Amount = new STEpilogue<T>.Coins.Amount(this.Node.Find<Lime.Node>("@Amount"));
			}
			
			/// <summary>
			/// Like every Clone here, it goes through It, so a node of the wrong type makes cloning
			/// throw even though construction succeeded.
			/// </summary>
			public STEpilogue<T>.Coins Clone()
			{
				return new STEpilogue<T>.Coins(this.It.Clone<Lime.Node>());
			}
			
			/// <summary>
			/// The only animation offered on the Coins node itself; the group animations live on
			/// ResGroup and AmountGroup.
			/// </summary>
			public Lime.Frame RunAnimationOn()
			{
				this.Node.RunAnimation("On");
				return (Lime.Frame)this.Node;
			}
			
			/// <summary>
			/// Offers the same "Fly" and "AddResources" animation names as FlyingCoinsTemplate,
			/// plus "Show"; each call starts the animation on this group node only.
			/// </summary>
			public class ResGroup : ParsedNode
			{
				
				public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
				
				public ResGroup(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.Coins.ResGroup Clone()
				{
					return new STEpilogue<T>.Coins.ResGroup(this.It.Clone<Lime.Node>());
				}
				
				public Lime.Frame RunAnimationShow()
				{
					this.Node.RunAnimation("Show");
					return (Lime.Frame)this.Node;
				}
				
				public Lime.Frame RunAnimationFly()
				{
					this.Node.RunAnimation("Fly");
					return (Lime.Frame)this.Node;
				}
				
				public Lime.Frame RunAnimationAddResources()
				{
					this.Node.RunAnimation("AddResources");
					return (Lime.Frame)this.Node;
				}
			}
			
			public class AmountGroup : ParsedNode
			{
				
				public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
				
				public AmountGroup(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.Coins.AmountGroup Clone()
				{
					return new STEpilogue<T>.Coins.AmountGroup(this.It.Clone<Lime.Node>());
				}
				
				public Lime.Frame RunAnimationLandscape()
				{
					this.Node.RunAnimation("@Landscape");
					return (Lime.Frame)this.Node;
				}
				
				public Lime.Frame RunAnimationPortrait()
				{
					this.Node.RunAnimation("@Portrait");
					return (Lime.Frame)this.Node;
				}
			}
			
			/// <summary>
			/// Its node must be a Lime.Spline, because It and Clone both cast to that type.
			/// </summary>
			public class Spline : ParsedNode
			{
				
				public Lime.Spline It { get { return (Lime.Spline)this.Node; } }
				
				public Spline(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.Coins.Spline Clone()
				{
					return new STEpilogue<T>.Coins.Spline(this.It.Clone<Lime.Node>());
				}
			}
			
			/// <summary>
			/// Res1 to Res5 have the same shape and differ only in which child they wrap; being
			/// separate types, the fields _Res1 to _Res5 cannot be swapped by mistake.
			/// </summary>
			public class Res1 : ParsedNode
			{
				
				public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
				
				public Res1(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.Coins.Res1 Clone()
				{
					return new STEpilogue<T>.Coins.Res1(this.It.Clone<Lime.Node>());
				}
			}
			
			public class Res2 : ParsedNode
			{
				
				public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
				
				public Res2(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.Coins.Res2 Clone()
				{
					return new STEpilogue<T>.Coins.Res2(this.It.Clone<Lime.Node>());
				}
			}
			
			public class Res3 : ParsedNode
			{
				
				public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
				
				public Res3(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.Coins.Res3 Clone()
				{
					return new STEpilogue<T>.Coins.Res3(this.It.Clone<Lime.Node>());
				}
			}
			
			public class Res4 : ParsedNode
			{
				
				public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
				
				public Res4(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.Coins.Res4 Clone()
				{
					return new STEpilogue<T>.Coins.Res4(this.It.Clone<Lime.Node>());
				}
			}
			
			public class Res5 : ParsedNode
			{
				
				public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
				
				public Res5(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.Coins.Res5 Clone()
				{
					return new STEpilogue<T>.Coins.Res5(this.It.Clone<Lime.Node>());
				}
			}
			
			/// <summary>
			/// The node is read as Lime.SimpleText, so the shown coin amount can be changed through
			/// It's text members.
			/// </summary>
			public class Amount : ParsedNode
			{
				
				public Lime.SimpleText It { get { return (Lime.SimpleText)this.Node; } }
				
				public Amount(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.Coins.Amount Clone()
				{
					return new STEpilogue<T>.Coins.Amount(this.It.Clone<Lime.Node>());
				}
			}
		}
		
		/// <summary>
		/// Wrapper for the "&gt;FlyingCoinsTemplate" child; it uses the same child names as Coins
		/// (Spline, Res1 to Res5) but its own nested types, so Coins.Res1 and
		/// FlyingCoinsTemplate.Res1 are not interchangeable.
		/// </summary>
		public class FlyingCoinsTemplate : ParsedNode
		{
			
			public readonly STEpilogue<T>.FlyingCoinsTemplate.Spline _Spline;
			
			public readonly STEpilogue<T>.FlyingCoinsTemplate.Res1 _Res1;
			
			public readonly STEpilogue<T>.FlyingCoinsTemplate.Res2 _Res2;
			
			public readonly STEpilogue<T>.FlyingCoinsTemplate.Res3 _Res3;
			
			public readonly STEpilogue<T>.FlyingCoinsTemplate.Res4 _Res4;
			
			public readonly STEpilogue<T>.FlyingCoinsTemplate.Res5 _Res5;
			
			public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
			
			/// <summary>
			/// Finds six children by name; unlike Coins it has no ResGroup, AmountGroup or Amount.
			/// </summary>
			public FlyingCoinsTemplate(Lime.Node node)
			{
				this.Node = node;
				_Spline = new STEpilogue<T>.FlyingCoinsTemplate.Spline(this.Node.Find<Lime.Node>("@Spline"));
				_Res1 = new STEpilogue<T>.FlyingCoinsTemplate.Res1(this.Node.Find<Lime.Node>("@Res1"));
				_Res2 = new STEpilogue<T>.FlyingCoinsTemplate.Res2(this.Node.Find<Lime.Node>("@Res2"));
				_Res3 = new STEpilogue<T>.FlyingCoinsTemplate.Res3(this.Node.Find<Lime.Node>("@Res3"));
				_Res4 = new STEpilogue<T>.FlyingCoinsTemplate.Res4(this.Node.Find<Lime.Node>("@Res4"));
				_Res5 = new STEpilogue<T>.FlyingCoinsTemplate.Res5(this.Node.Find<Lime.Node>("@Res5"));
			}
			
			/// <summary>
			/// Each call yields an independent copy of the template subtree with its own Spline and
			/// Res children, so several copies can animate at once without sharing nodes.
			/// </summary>
			public STEpilogue<T>.FlyingCoinsTemplate Clone()
			{
				return new STEpilogue<T>.FlyingCoinsTemplate(this.It.Clone<Lime.Node>());
			}
			
			/// <summary>
			/// "Fly" and "AddResources" are started on the template's own node; a copy made by
			/// Clone must be animated through the copy's wrapper to affect that copy.
			/// </summary>
			public Lime.Frame RunAnimationFly()
			{
				this.Node.RunAnimation("Fly");
				return (Lime.Frame)this.Node;
			}
			
			public Lime.Frame RunAnimationAddResources()
			{
				this.Node.RunAnimation("AddResources");
				return (Lime.Frame)this.Node;
			}
			
			public class Spline : ParsedNode
			{
				
				public Lime.Spline It { get { return (Lime.Spline)this.Node; } }
				
				public Spline(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.FlyingCoinsTemplate.Spline Clone()
				{
					return new STEpilogue<T>.FlyingCoinsTemplate.Spline(this.It.Clone<Lime.Node>());
				}
			}
			
			public class Res1 : ParsedNode
			{
				
				public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
				
				public Res1(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.FlyingCoinsTemplate.Res1 Clone()
				{
					return new STEpilogue<T>.FlyingCoinsTemplate.Res1(this.It.Clone<Lime.Node>());
				}
			}
			
			public class Res2 : ParsedNode
			{
				
				public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
				
				public Res2(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.FlyingCoinsTemplate.Res2 Clone()
				{
					return new STEpilogue<T>.FlyingCoinsTemplate.Res2(this.It.Clone<Lime.Node>());
				}
			}
			
			public class Res3 : ParsedNode
			{
				
				public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
				
				public Res3(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.FlyingCoinsTemplate.Res3 Clone()
				{
					return new STEpilogue<T>.FlyingCoinsTemplate.Res3(this.It.Clone<Lime.Node>());
				}
			}
			
			public class Res4 : ParsedNode
			{
				
				public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
				
				public Res4(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.FlyingCoinsTemplate.Res4 Clone()
				{
					return new STEpilogue<T>.FlyingCoinsTemplate.Res4(this.It.Clone<Lime.Node>());
				}
			}
			
			public class Res5 : ParsedNode
			{
				
				public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
				
				public Res5(Lime.Node node)
				{
					this.Node = node;
				}
				
				public STEpilogue<T>.FlyingCoinsTemplate.Res5 Clone()
				{
					return new STEpilogue<T>.FlyingCoinsTemplate.Res5(this.It.Clone<Lime.Node>());
				}
			}
		}
		
		public class RewardGroup : ParsedNode
		{
			
			public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
			
			public RewardGroup(Lime.Node node)
			{
				this.Node = node;
			}
			
			public STEpilogue<T>.RewardGroup Clone()
			{
				return new STEpilogue<T>.RewardGroup(this.It.Clone<Lime.Node>());
			}
			
			public Lime.Frame RunAnimationDef()
			{
				this.Node.RunAnimation("Def");
				return (Lime.Frame)this.Node;
			}
		}
		
		public class CharacterGroup : ParsedNode
		{
			
			public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
			
			public CharacterGroup(Lime.Node node)
			{
				this.Node = node;
			}
			
			public STEpilogue<T>.CharacterGroup Clone()
			{
				return new STEpilogue<T>.CharacterGroup(this.It.Clone<Lime.Node>());
			}
		}
		
		/// <summary>
		/// Four animations over two indices: "Res0" and "Res0Only", then "Res1" and "Res1Only"; the
		/// names are passed as written, with no number computed at run time.
		/// </summary>
		public class Score : ParsedNode
		{
			
			public Lime.Frame It { get { return (Lime.Frame)this.Node; } }
			
			public Score(Lime.Node node)
			{
				this.Node = node;
			}
			
			public STEpilogue<T>.Score Clone()
			{
				return new STEpilogue<T>.Score(this.It.Clone<Lime.Node>());
			}
			
			public Lime.Frame RunAnimationRes0()
			{
				this.Node.RunAnimation("Res0");
				return (Lime.Frame)this.Node;
			}
			
			public Lime.Frame RunAnimationRes0Only()
			{
				this.Node.RunAnimation("Res0Only");
				return (Lime.Frame)this.Node;
			}
			
			public Lime.Frame RunAnimationRes1Only()
			{
				this.Node.RunAnimation("Res1Only");
				return (Lime.Frame)this.Node;
			}
			
			public Lime.Frame RunAnimationRes1()
			{
				this.Node.RunAnimation("Res1");
				return (Lime.Frame)this.Node;
			}
		}
		
		public class Msg : ParsedNode
		{
			
			public Lime.RichText It { get { return (Lime.RichText)this.Node; } }
			
			public Msg(Lime.Node node)
			{
				this.Node = node;
			}
			
			public STEpilogue<T>.Msg Clone()
			{
				return new STEpilogue<T>.Msg(this.It.Clone<Lime.Node>());
			}
		}
	}
	
	/// <summary>
	/// Non-generic form fixed to Lime.Frame; it owns the asset path and the cached template and
	/// reuses every animation method from the generic base.
	/// </summary>
	public class HostEvent01 : HostEvent01<Lime.Frame>
	{
		
		/// <summary>
		/// The same literal is repeated in FrameCache below, so changing the asset location means
		/// editing both.
		/// </summary>
		public const string AssetPath = "Shell/Chars/HostEvent01.tan";
		
		/// <summary>
		/// Static readonly, so the asset is loaded once, when the type is first initialised, and
		/// then kept as a template; every instance clones it and nothing here hands out the
		/// template itself.
		/// </summary>
		public static readonly Lime.Frame FrameCache = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/Chars/HostEvent01.tan");
		
		/// <summary>
		/// Passes a fresh clone to the base constructor, so the cached template is never animated
		/// or changed directly.
		/// </summary>
		public HostEvent01() : 
				base(HostEvent01.FrameCache.Clone<Lime.Node>())
		{
		}
		
		public HostEvent01(Lime.Node node) : 
				base(node)
		{
		}
		
		/// <summary>
		/// Hides the base Clone with new so the copy comes back as HostEvent01; through a
		/// HostEvent01&lt;Lime.Frame&gt; reference the base version runs and returns the generic
		/// type.
		/// </summary>
		public new HostEvent01 Clone()
		{
			return new HostEvent01(this.It.Clone<Lime.Node>());
		}
	}
	
	/// <summary>
	/// Generic wrapper for the host character scene; T only sets the type It and the animation
	/// methods return.
	/// </summary>
	public class HostEvent01<T> : ParsedNode
		where T : Lime.Node
	{
		
		public T It { get { return (T)this.Node; } }
		
		/// <summary>
		/// Always clones HostEvent01.FrameCache, which holds a Lime.Frame, whatever T is; a T that
		/// the cloned node cannot be cast to makes It and every animation method throw.
		/// </summary>
		public HostEvent01() : 
				this(HostEvent01.FrameCache.Clone<Lime.Node>())
		{
		}
		
		public HostEvent01(Lime.Node node)
		{
			this.Node = node;
		}
		
		/// <summary>
		/// Rebuilds the wrapper on a copy of the node, so the copy can run its own animations
		/// independently.
		/// </summary>
		public HostEvent01<T> Clone()
		{
			return new HostEvent01<T>(this.It.Clone<Lime.Node>());
		}
		
		/// <summary>
		/// Four "Sandwich_" animations; each call only starts the named animation and returns the
		/// node, and nothing here orders them or waits for one to end.
		/// </summary>
		public T RunAnimationSandwich_0()
		{
			this.Node.RunAnimation("Sandwich_0");
			return (T)this.Node;
		}
		
		public T RunAnimationSandwich_Loop()
		{
			this.Node.RunAnimation("Sandwich_Loop");
			return (T)this.Node;
		}
		
		public T RunAnimationSandwich_Catch()
		{
			this.Node.RunAnimation("Sandwich_Catch");
			return (T)this.Node;
		}
		
		public T RunAnimationSandwich_Fall()
		{
			this.Node.RunAnimation("Sandwich_Fall");
			return (T)this.Node;
		}
	}
	
	/// <summary>
	/// Frame-typed form of the first food box; holds the asset path and the template that its
	/// parameterless constructor clones.
	/// </summary>
	public class FoodBox01 : FoodBox01<Lime.Frame>
	{
		
		public const string AssetPath = "Shell/UI/FoodBox01.tan";
		
		/// <summary>
		/// Loaded once when the type is initialised; every FoodBox01 built without a node starts
		/// from a clone of this tree.
		/// </summary>
		public static readonly Lime.Frame FrameCache = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/UI/FoodBox01.tan");
		
		public FoodBox01() : 
				base(FoodBox01.FrameCache.Clone<Lime.Node>())
		{
		}
		
		public FoodBox01(Lime.Node node) : 
				base(node)
		{
		}
		
		/// <summary>
		/// Returns FoodBox01 instead of FoodBox01&lt;Lime.Frame&gt;; which Clone runs depends on
		/// the static type of the reference.
		/// </summary>
		public new FoodBox01 Clone()
		{
			return new FoodBox01(this.It.Clone<Lime.Node>());
		}
	}
	
	/// <summary>
	/// Generic box wrapper; its parameterless constructor clones FoodBox01.FrameCache whatever T
	/// is, so It only works when that node can be cast to T.
	/// </summary>
	public class FoodBox01<T> : ParsedNode
		where T : Lime.Node
	{
		
		public T It { get { return (T)this.Node; } }
		
		public FoodBox01() : 
				this(FoodBox01.FrameCache.Clone<Lime.Node>())
		{
		}
		
		public FoodBox01(Lime.Node node)
		{
			this.Node = node;
		}
		
		public FoodBox01<T> Clone()
		{
			return new FoodBox01<T>(this.It.Clone<Lime.Node>());
		}
		
		/// <summary>
		/// The box offers thirteen animations, from "Def" to "Completed", each started by name on
		/// the box's own node; nothing here tracks which one ran last.
		/// </summary>
		public T RunAnimationDef()
		{
			this.Node.RunAnimation("Def");
			return (T)this.Node;
		}
		
		public T RunAnimationLocked()
		{
			this.Node.RunAnimation("Locked");
			return (T)this.Node;
		}
		
		public T RunAnimationReady()
		{
			this.Node.RunAnimation("Ready");
			return (T)this.Node;
		}
		
		public T RunAnimationShow()
		{
			this.Node.RunAnimation("Show");
			return (T)this.Node;
		}
		
		public T RunAnimationClosed()
		{
			this.Node.RunAnimation("Closed");
			return (T)this.Node;
		}
		
		public T RunAnimationTap()
		{
			this.Node.RunAnimation("Tap");
			return (T)this.Node;
		}
		
		public T RunAnimationOpen()
		{
			this.Node.RunAnimation("Open");
			return (T)this.Node;
		}
		
		public T RunAnimationOpened()
		{
			this.Node.RunAnimation("Opened");
			return (T)this.Node;
		}
		
		public T RunAnimationTapOpened()
		{
			this.Node.RunAnimation("TapOpened");
			return (T)this.Node;
		}
		
		public T RunAnimationHide()
		{
			this.Node.RunAnimation("Hide");
			return (T)this.Node;
		}
		
		public T RunAnimationHidden()
		{
			this.Node.RunAnimation("Hidden");
			return (T)this.Node;
		}
		
		public T RunAnimationShowCheck()
		{
			this.Node.RunAnimation("ShowCheck");
			return (T)this.Node;
		}
		
		public T RunAnimationCompleted()
		{
			this.Node.RunAnimation("Completed");
			return (T)this.Node;
		}
	}
	
	/// <summary>
	/// Same pattern as FoodBox01, but bound to its own asset path and template.
	/// </summary>
	public class FoodBox02 : FoodBox02<Lime.Frame>
	{
		
		public const string AssetPath = "Shell/UI/FoodBox02.tan";
		
		/// <summary>
		/// A separate static template from the other food boxes, loaded from its own asset on first
		/// use of the type.
		/// </summary>
		public static readonly Lime.Frame FrameCache = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/UI/FoodBox02.tan");
		
		public FoodBox02() : 
				base(FoodBox02.FrameCache.Clone<Lime.Node>())
		{
		}
		
		public FoodBox02(Lime.Node node) : 
				base(node)
		{
		}
		
		public new FoodBox02 Clone()
		{
			return new FoodBox02(this.It.Clone<Lime.Node>());
		}
	}
	
	/// <summary>
	/// Offers the same thirteen animation names as FoodBox01&lt;T&gt;; the animations themselves
	/// come from the FoodBox02 asset.
	/// </summary>
	public class FoodBox02<T> : ParsedNode
		where T : Lime.Node
	{
		
		public T It { get { return (T)this.Node; } }
		
		public FoodBox02() : 
				this(FoodBox02.FrameCache.Clone<Lime.Node>())
		{
		}
		
		public FoodBox02(Lime.Node node)
		{
			this.Node = node;
		}
		
		/// <summary>
		/// Copies the node and wraps the copy, so animations started on the result leave this
		/// instance untouched.
		/// </summary>
		public FoodBox02<T> Clone()
		{
			return new FoodBox02<T>(this.It.Clone<Lime.Node>());
		}
		
		public T RunAnimationDef()
		{
			this.Node.RunAnimation("Def");
			return (T)this.Node;
		}
		
		public T RunAnimationLocked()
		{
			this.Node.RunAnimation("Locked");
			return (T)this.Node;
		}
		
		public T RunAnimationReady()
		{
			this.Node.RunAnimation("Ready");
			return (T)this.Node;
		}
		
		public T RunAnimationShow()
		{
			this.Node.RunAnimation("Show");
			return (T)this.Node;
		}
		
		public T RunAnimationClosed()
		{
			this.Node.RunAnimation("Closed");
			return (T)this.Node;
		}
		
		public T RunAnimationTap()
		{
			this.Node.RunAnimation("Tap");
			return (T)this.Node;
		}
		
		public T RunAnimationOpen()
		{
			this.Node.RunAnimation("Open");
			return (T)this.Node;
		}
		
		public T RunAnimationOpened()
		{
			this.Node.RunAnimation("Opened");
			return (T)this.Node;
		}
		
		public T RunAnimationTapOpened()
		{
			this.Node.RunAnimation("TapOpened");
			return (T)this.Node;
		}
		
		public T RunAnimationHide()
		{
			this.Node.RunAnimation("Hide");
			return (T)this.Node;
		}
		
		public T RunAnimationHidden()
		{
			this.Node.RunAnimation("Hidden");
			return (T)this.Node;
		}
		
		public T RunAnimationShowCheck()
		{
			this.Node.RunAnimation("ShowCheck");
			return (T)this.Node;
		}
		
		public T RunAnimationCompleted()
		{
			this.Node.RunAnimation("Completed");
			return (T)this.Node;
		}
	}
	
	/// <summary>
	/// Same pattern as the other food boxes, bound to the FoodBox03 asset.
	/// </summary>
	public class FoodBox03 : FoodBox03<Lime.Frame>
	{
		
		public const string AssetPath = "Shell/UI/FoodBox03.tan";
		
		/// <summary>
		/// Loaded once when the type is initialised, from the same literal as AssetPath above.
		/// </summary>
		public static readonly Lime.Frame FrameCache = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/UI/FoodBox03.tan");
		
		public FoodBox03() : 
				base(FoodBox03.FrameCache.Clone<Lime.Node>())
		{
		}
		
		public FoodBox03(Lime.Node node) : 
				base(node)
		{
		}
		
		public new FoodBox03 Clone()
		{
			return new FoodBox03(this.It.Clone<Lime.Node>());
		}
	}
	
	/// <summary>
	/// Generic wrapper whose parameterless constructor clones FoodBox03.FrameCache rather than a
	/// template chosen by T.
	/// </summary>
	public class FoodBox03<T> : ParsedNode
		where T : Lime.Node
	{
		
		public T It { get { return (T)this.Node; } }
		
		public FoodBox03() : 
				this(FoodBox03.FrameCache.Clone<Lime.Node>())
		{
		}
		
		public FoodBox03(Lime.Node node)
		{
			this.Node = node;
		}
		
		public FoodBox03<T> Clone()
		{
			return new FoodBox03<T>(this.It.Clone<Lime.Node>());
		}
		
		/// <summary>
		/// Same thirteen animation names as the other food boxes, passed unchanged to RunAnimation.
		/// </summary>
		public T RunAnimationDef()
		{
			this.Node.RunAnimation("Def");
			return (T)this.Node;
		}
		
		public T RunAnimationLocked()
		{
			this.Node.RunAnimation("Locked");
			return (T)this.Node;
		}
		
		public T RunAnimationReady()
		{
			this.Node.RunAnimation("Ready");
			return (T)this.Node;
		}
		
		public T RunAnimationShow()
		{
			this.Node.RunAnimation("Show");
			return (T)this.Node;
		}
		
		public T RunAnimationClosed()
		{
			this.Node.RunAnimation("Closed");
			return (T)this.Node;
		}
		
		public T RunAnimationTap()
		{
			this.Node.RunAnimation("Tap");
			return (T)this.Node;
		}
		
		public T RunAnimationOpen()
		{
			this.Node.RunAnimation("Open");
			return (T)this.Node;
		}
		
		public T RunAnimationOpened()
		{
			this.Node.RunAnimation("Opened");
			return (T)this.Node;
		}
		
		public T RunAnimationTapOpened()
		{
			this.Node.RunAnimation("TapOpened");
			return (T)this.Node;
		}
		
		public T RunAnimationHide()
		{
			this.Node.RunAnimation("Hide");
			return (T)this.Node;
		}
		
		public T RunAnimationHidden()
		{
			this.Node.RunAnimation("Hidden");
			return (T)this.Node;
		}
		
		public T RunAnimationShowCheck()
		{
			this.Node.RunAnimation("ShowCheck");
			return (T)this.Node;
		}
		
		public T RunAnimationCompleted()
		{
			this.Node.RunAnimation("Completed");
			return (T)this.Node;
		}
	}
	
	/// <summary>
	/// Same pattern again, bound to the FoodBox04 asset and its own cached template.
	/// </summary>
	public class FoodBox04 : FoodBox04<Lime.Frame>
	{
		
		public const string AssetPath = "Shell/UI/FoodBox04.tan";
		
		/// <summary>
		/// Separate from the other boxes' templates, so editing one asset leaves the others
		/// unchanged.
		/// </summary>
		public static readonly Lime.Frame FrameCache = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/UI/FoodBox04.tan");
		
		public FoodBox04() : 
				base(FoodBox04.FrameCache.Clone<Lime.Node>())
		{
		}
		
		public FoodBox04(Lime.Node node) : 
				base(node)
		{
		}
		
		public new FoodBox04 Clone()
		{
			return new FoodBox04(this.It.Clone<Lime.Node>());
		}
	}
	
	/// <summary>
	/// Generic wrapper; the cast in It only succeeds when the wrapped node is a T.
	/// </summary>
	public class FoodBox04<T> : ParsedNode
		where T : Lime.Node
	{
		
		public T It { get { return (T)this.Node; } }
		
		public FoodBox04() : 
				this(FoodBox04.FrameCache.Clone<Lime.Node>())
		{
		}
		
		public FoodBox04(Lime.Node node)
		{
			this.Node = node;
		}
		
		public FoodBox04<T> Clone()
		{
			return new FoodBox04<T>(this.It.Clone<Lime.Node>());
		}
		
		/// <summary>
		/// Thirteen animations, from "Def" to "Completed"; each only starts its animation and
		/// returns the node cast to T.
		/// </summary>
		public T RunAnimationDef()
		{
			this.Node.RunAnimation("Def");
			return (T)this.Node;
		}
		
		public T RunAnimationLocked()
		{
			this.Node.RunAnimation("Locked");
			return (T)this.Node;
		}
		
		public T RunAnimationReady()
		{
			this.Node.RunAnimation("Ready");
			return (T)this.Node;
		}
		
		public T RunAnimationShow()
		{
			this.Node.RunAnimation("Show");
			return (T)this.Node;
		}
		
		public T RunAnimationClosed()
		{
			this.Node.RunAnimation("Closed");
			return (T)this.Node;
		}
		
		public T RunAnimationTap()
		{
			this.Node.RunAnimation("Tap");
			return (T)this.Node;
		}
		
		public T RunAnimationOpen()
		{
			this.Node.RunAnimation("Open");
			return (T)this.Node;
		}
		
		public T RunAnimationOpened()
		{
			this.Node.RunAnimation("Opened");
			return (T)this.Node;
		}
		
		public T RunAnimationTapOpened()
		{
			this.Node.RunAnimation("TapOpened");
			return (T)this.Node;
		}
		
		public T RunAnimationHide()
		{
			this.Node.RunAnimation("Hide");
			return (T)this.Node;
		}
		
		public T RunAnimationHidden()
		{
			this.Node.RunAnimation("Hidden");
			return (T)this.Node;
		}
		
		public T RunAnimationShowCheck()
		{
			this.Node.RunAnimation("ShowCheck");
			return (T)this.Node;
		}
		
		public T RunAnimationCompleted()
		{
			this.Node.RunAnimation("Completed");
			return (T)this.Node;
		}
	}
	
	/// <summary>
	/// Frame-typed wrapper for the reward-opening scene; its parameterless constructor hands a
	/// fresh clone of its own template to the generic base.
	/// </summary>
	public class OpenReward : OpenReward<Lime.Frame>
	{
		
		public const string AssetPath = "Shell/OpenReward.tan";
		
		/// <summary>
		/// Loaded once from the same literal as AssetPath; instances clone it and never use it
		/// directly.
		/// </summary>
		public static readonly Lime.Frame FrameCache = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/OpenReward.tan");
		
		public OpenReward() : 
				base(OpenReward.FrameCache.Clone<Lime.Node>())
		{
		}
		
		public OpenReward(Lime.Node node) : 
				base(node)
		{
		}
		
		/// <summary>
		/// Hides the inherited Clone so the copy comes back typed as OpenReward, wrapping a copy of
		/// the node tree.
		/// </summary>
		public new OpenReward Clone()
		{
			return new OpenReward(this.It.Clone<Lime.Node>());
		}
	}
}
