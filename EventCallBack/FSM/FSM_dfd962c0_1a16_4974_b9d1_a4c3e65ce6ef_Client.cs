/*
 * Defines six client-side game states and a table of moves between them. Each state class builds
 * its matching Client.GameState object, names it after itself, and points that object's
 * default-initialization callback at its own empty virtual method. A subclass can therefore add
 * setup by overriding that method, without touching the base object. StateSwitchDataIns builds a
 * StateSwitchData whose default state is Idle and whose table has one entry for every ordered pair
 * of the six names, 36 in all. The table names states only by string, so the attribute names,
 * StateName values and table keys must stay spelled alike.
 */
using System.Collections.Generic;
using CSUtility.AISystem;
using CSUtility.AISystem.Attribute;
using CSUtility.Helper;

namespace FSM_dfd962c0_1a16_4974_b9d1_a4c3e65ce6ef_Client
{
    /// <summary>
    /// The name given to the attribute matches the StateName set in the constructor and the "Idle"
    /// strings used in StateSwitchDataIns; renaming one without the others breaks that match.
    /// </summary>
    [StatementClass("Idle", enCSType.Client)]
    public class Idle
    {
        /// <summary>
        /// The wrapped game-state object; the wrapper holds it rather than deriving from it, and
        /// the constructor assigns it once.
        /// </summary>
        public Client.GameState.Idle BaseState;

        public Idle()
        {
            BaseState = new Client.GameState.Idle();
            // The table in StateSwitchDataIns uses this same string as both key part and target
            // name.
            BaseState.StateName = "Idle";
            // The method group becomes a delegate bound to this instance, and since the method is
            // virtual, an override in a subclass is what runs when the delegate is invoked. Plain
            // assignment replaces whatever callback the new base state held.
            BaseState._OnInitializeDefaultDelegate = InitializeDefaultDelegate;
        }

        /// <summary>
        /// Empty here, so Idle gets no default setup unless a subclass overrides it.
        /// </summary>
        public virtual void InitializeDefaultDelegate()
        {
        }
    }
    
    /// <summary>
    /// Same pattern as Idle, for Walk; every table entry with Walk first names its target, 6 of 6.
    /// </summary>
    [StatementClass("Walk", enCSType.Client)]
    public class Walk
    {
        public Client.GameState.Walk BaseState;

        public Walk()
        {
            BaseState = new Client.GameState.Walk();
            BaseState.StateName = "Walk";
            // Binds to this instance's override of InitializeDefaultDelegate, as in Idle.
            BaseState._OnInitializeDefaultDelegate = InitializeDefaultDelegate;
        }

        public virtual void InitializeDefaultDelegate()
        {
        }
    }
    
    /// <summary>
    /// In the table, entries with BeAttack first and Idle, Walk, StayAttack or MoveAttack second
    /// carry an empty name. Those to BeAttack itself and to Death carry the target's name.
    /// </summary>
    [StatementClass("BeAttack", enCSType.Client)]
    public class BeAttack
    {
        public Client.GameState.BeAttack BaseState;

        public BeAttack()
        {
            BaseState = new Client.GameState.BeAttack();
            BaseState.StateName = "BeAttack";
            // Binds to this instance's override, as in Idle.
            BaseState._OnInitializeDefaultDelegate = InitializeDefaultDelegate;
        }

        public virtual void InitializeDefaultDelegate()
        {
        }
    }
    
    /// <summary>
    /// Same pattern as Idle, for StayAttack; every table entry with StayAttack first names its
    /// target.
    /// </summary>
    [StatementClass("StayAttack", enCSType.Client)]
    public class StayAttack
    {
        public Client.GameState.StayAttack BaseState;

        public StayAttack()
        {
            BaseState = new Client.GameState.StayAttack();
            BaseState.StateName = "StayAttack";
            // Binds to this instance's override, as in Idle.
            BaseState._OnInitializeDefaultDelegate = InitializeDefaultDelegate;
        }

        public virtual void InitializeDefaultDelegate()
        {
        }
    }
    
    /// <summary>
    /// Same pattern as Idle, for MoveAttack; every table entry with MoveAttack first names its
    /// target.
    /// </summary>
    [StatementClass("MoveAttack", enCSType.Client)]
    public class MoveAttack
    {
        public Client.GameState.MoveAttack BaseState;

        public MoveAttack()
        {
            BaseState = new Client.GameState.MoveAttack();
            BaseState.StateName = "MoveAttack";
            // Binds to this instance's override, as in Idle.
            BaseState._OnInitializeDefaultDelegate = InitializeDefaultDelegate;
        }

        public virtual void InitializeDefaultDelegate()
        {
        }
    }
    
    /// <summary>
    /// Same pattern as Idle, for Death; in the table, Death's only entry that names a state is the
    /// one back to itself.
    /// </summary>
    [StatementClass("Death", enCSType.Client)]
    public class Death
    {
        public Client.GameState.Death BaseState;

        public Death()
        {
            BaseState = new Client.GameState.Death();
            BaseState.StateName = "Death";
            // Binds to this instance's override, as in Idle.
            BaseState._OnInitializeDefaultDelegate = InitializeDefaultDelegate;
        }

        public virtual void InitializeDefaultDelegate()
        {
        }
    }

    /// <summary>
    /// Builds the full transition table in its constructor; each new instance gets its own freshly
    /// filled StateSwitchData.
    /// </summary>
    public class StateSwitchDataIns
    {
        /// <summary>
        /// Filled completely before the constructor returns; nothing else in this class writes to
        /// it.
        /// </summary>
        public CSUtility.AISystem.FStateMachineTemplate.StateSwitchData BaseStateSwitchData;
        public StateSwitchDataIns()
        {
            //client
			BaseStateSwitchData = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData();
			// Must be one of the six state names, or it will not match any key in the table below.
			BaseStateSwitchData.DefaultState = "Idle";
			{
				// Each block pairs two state names as the key and stores a SwitchInfo whose first
				// argument is, in 27 of 36 entries, the key's second name. For example, ("Idle",
				// "Walk") gives SwitchInfo("Walk", null). The second argument is null in every
				// entry.
				var key = new KeyValuePair<string, string>("Idle", "Idle");
				// Self-pair: Idle to Idle names Idle, like each of the six self-pairs.
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Idle", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Walk", "Idle");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Idle", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Idle", "Walk");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Walk", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Walk", "Walk");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Walk", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				// BeAttack to itself names BeAttack, though most other entries starting with
				// BeAttack carry an empty name.
				var key = new KeyValuePair<string, string>("BeAttack", "BeAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("BeAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("StayAttack", "Idle");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Idle", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Idle", "StayAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("StayAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("StayAttack", "Walk");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Walk", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Walk", "StayAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("StayAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				// Every entry whose second name is BeAttack names BeAttack, except the one
				// starting with Death.
				var key = new KeyValuePair<string, string>("MoveAttack", "BeAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("BeAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("BeAttack", "MoveAttack");
				// First of 9 entries with an empty first argument: 4 start with BeAttack and 5
				// with Death. They differ from the pattern of naming the key's second state.
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("StayAttack", "StayAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("StayAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("MoveAttack", "Idle");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Idle", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Idle", "MoveAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("MoveAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("MoveAttack", "Walk");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Walk", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Walk", "MoveAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("MoveAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("StayAttack", "BeAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("BeAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("BeAttack", "StayAttack");
				// BeAttack to StayAttack, another empty-name entry from BeAttack.
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("MoveAttack", "StayAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("StayAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("StayAttack", "MoveAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("MoveAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("MoveAttack", "MoveAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("MoveAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Walk", "BeAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("BeAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("BeAttack", "Walk");
				// BeAttack to Walk, empty-name entry from BeAttack.
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("MoveAttack", "Death");
				// Every state except Death itself has an entry to Death that names Death.
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Death", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Death", "Death");
				// Death to Death is the only entry starting with Death that names a state.
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Death", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("StayAttack", "Death");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Death", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Death", "MoveAttack");
				// Death to MoveAttack, first of Death's 5 empty-name entries.
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Idle", "BeAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("BeAttack", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("BeAttack", "Idle");
				// BeAttack to Idle is the last of BeAttack's 4 empty-name entries.
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Death", "Walk");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Walk", "Death");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Death", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Death", "Idle");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Idle", "Death");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Death", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Death", "BeAttack");
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("BeAttack", "Death");
				// BeAttack to Death names Death, unlike BeAttack's entries toward non-final
				// states.
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("Death", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
			{
				var key = new KeyValuePair<string, string>("Death", "StayAttack");
				// Last of 36 entries, completing all 6 by 6 ordered pairs. Adding a seventh state
				// needs 13 more: 6 from it, 6 into it and 1 to itself.
				var value = new CSUtility.AISystem.FStateMachineTemplate.StateSwitchData.SwitchInfo("", null);
				BaseStateSwitchData.StateSwitchInfoData.Add(key, value);
			}
		}
    }
}
