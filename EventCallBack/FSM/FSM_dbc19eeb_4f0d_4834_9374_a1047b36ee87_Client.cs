/*
 * Defines a client-side state machine as five state wrapper classes plus a transition table. Each
 * wrapper constructs its matching Client.GameState object, gives it a name string, and points that
 * object's default-initialization delegate back at the wrapper's own overridable method.
 * StateSwitchDataIns builds a StateSwitchData whose default state is "Idle" and which holds one
 * entry for every ordered pair of the five state names, 25 in all. The same name literal appears
 * in each attribute, StateName assignment and table key, and only matching spelling links them.
 */
using Client;
using CSUtility.AISystem;
using CSUtility.AISystem.Attribute;
using System.Collections.Generic;
using CSUtility.Helper;
using Client.GameState;
namespace FSM_dbc19eeb_4f0d_4834_9374_a1047b36ee87_Client
{
    // State for Idle
    [StatementClass("Idle", enCSType.Client)]
    public class Idle
    {
        /// <summary>
        /// Assigned once in the constructor and public, so the wrapper's creator reaches the
        /// game-state object through this field.
        /// </summary>
        public Client.GameState.Idle BaseState;
        #region Client
        public Idle()
        {
            // The object must exist before the next two lines write through it. Both casts assume
            // Client.GameState.Idle derives from CSUtility.AISystem.State; otherwise "as" yields
            // null and the assignment throws.
            BaseState = new Client.GameState.Idle();
            (BaseState as CSUtility.AISystem.State).StateName = "Idle";
            (BaseState as CSUtility.AISystem.State)._OnInitializeDefaultDelegate = new CSUtility.AISystem.State.Delegate_InitializeDefaultDelegate(InitializeDefaultDelegate);
        }
        /// <summary>
        /// Intentionally empty. Because the delegate is bound to this virtual method, an override
        /// in a subclass of the wrapper is what the delegate runs.
        /// </summary>
        public virtual void InitializeDefaultDelegate()
        {


        }
        #endregion
        
    }
    // State for Walk
    [StatementClass("Walk", enCSType.Client)]
    public class Walk
    {
        /// <summary>
        /// Holds the Walk game-state object, set once when the wrapper is constructed.
        /// </summary>
        public Client.GameState.Walk BaseState;
        #region Client
        /// <summary>
        /// Same steps as the Idle constructor: create the state, name it "Walk", then bind the
        /// delegate, in that order.
        /// </summary>
        public Walk()
        {
            BaseState = new Client.GameState.Walk();
            (BaseState as CSUtility.AISystem.State).StateName = "Walk";
            (BaseState as CSUtility.AISystem.State)._OnInitializeDefaultDelegate = new CSUtility.AISystem.State.Delegate_InitializeDefaultDelegate(InitializeDefaultDelegate);
        }
        /// <summary>
        /// Empty default; a subclass override is what the bound delegate runs.
        /// </summary>
        public virtual void InitializeDefaultDelegate()
        {


        }
        #endregion
        
    }
    // State for StayAttack
    [StatementClass("StayAttack", enCSType.Client)]
    public class StayAttack
    {
        /// <summary>
        /// Holds the StayAttack game-state object created by the constructor.
        /// </summary>
        public Client.GameState.StayAttack BaseState;
        #region Client
        /// <summary>
        /// Follows the Idle pattern, so the name string here must match the attribute and the table
        /// keys exactly.
        /// </summary>
        public StayAttack()
        {
            BaseState = new Client.GameState.StayAttack();
            (BaseState as CSUtility.AISystem.State).StateName = "StayAttack";
            (BaseState as CSUtility.AISystem.State)._OnInitializeDefaultDelegate = new CSUtility.AISystem.State.Delegate_InitializeDefaultDelegate(InitializeDefaultDelegate);
        }
        public virtual void InitializeDefaultDelegate()
        {


        }
        #endregion
        
    }
    // State for Death
    [StatementClass("Death", enCSType.Client)]
    public class Death
    {
        /// <summary>
        /// Holds the Death game-state object created by the constructor.
        /// </summary>
        public Client.GameState.Death BaseState;
        #region Client
        public Death()
        {
            BaseState = new Client.GameState.Death();
            (BaseState as CSUtility.AISystem.State).StateName = "Death";
            (BaseState as CSUtility.AISystem.State)._OnInitializeDefaultDelegate = new CSUtility.AISystem.State.Delegate_InitializeDefaultDelegate(InitializeDefaultDelegate);
        }
        /// <summary>
        /// Empty default for Death; overrides replace what the bound delegate runs.
        /// </summary>
        public virtual void InitializeDefaultDelegate()
        {


        }
        #endregion
        
    }
    // State for BeAttack
    [StatementClass("BeAttack", enCSType.Client)]
    public class BeAttack
    {
        /// <summary>
        /// Holds the BeAttack game-state object created by the constructor.
        /// </summary>
        public Client.GameState.BeAttack BaseState;
        #region Client
        public BeAttack()
        {
            BaseState = new Client.GameState.BeAttack();
            (BaseState as CSUtility.AISystem.State).StateName = "BeAttack";
            (BaseState as CSUtility.AISystem.State)._OnInitializeDefaultDelegate = new CSUtility.AISystem.State.Delegate_InitializeDefaultDelegate(InitializeDefaultDelegate);
        }
        /// <summary>
        /// Empty default for BeAttack, overridable like the other four.
        /// </summary>
        public virtual void InitializeDefaultDelegate()
        {


        }
        #endregion
        
    }
    /// <summary>
    /// Wraps a transition table populated entirely in its constructor, with no later additions in
    /// this file.
    /// </summary>
    public class StateSwitchDataIns
    {
        /// <summary>
        /// Exposed publicly, so callers read the finished table from this field after construction.
        /// </summary>
        public FStateMachineTemplate.StateSwitchData BaseStateSwitchData;
        #region Client
        public StateSwitchDataIns()
        {
            // The table object is created before any entry is added, since every following line
            // writes into it.
            BaseStateSwitchData = new FStateMachineTemplate.StateSwitchData();
            // "Idle" is also one of the five state names used in the keys below.
            BaseStateSwitchData.DefaultState = "Idle";
            // Each key is a pair of state names. Here the SwitchInfo's first argument repeats the
            // key's second name, e.g. ("Idle","Walk") gives "Walk". Every entry passes null as the
            // second argument.
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Idle","Idle"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("Idle",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Walk","Idle"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("Idle",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Idle","Walk"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("Walk",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Walk","Walk"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("Walk",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("StayAttack","Idle"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("Idle",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Idle","StayAttack"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("StayAttack",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("StayAttack","Walk"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("Walk",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Walk","StayAttack"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("StayAttack",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("StayAttack","StayAttack"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("StayAttack",null));
            // Every key whose first name is "Death" gets an empty first argument instead of
            // repeating the second name. That covers this line, (Death,Walk), (Death,StayAttack),
            // (Death,Death) and (Death,BeAttack) further down.
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Death","Idle"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Idle","Death"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("Death",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Death","Walk"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Walk","Death"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("Death",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Death","StayAttack"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("StayAttack","Death"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("Death",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Death","Death"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("",null));
            // Keys starting with "BeAttack" split: Idle, Walk and StayAttack as second name get an
            // empty first argument, while Death and BeAttack repeat the name.
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("BeAttack","Idle"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Idle","BeAttack"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("BeAttack",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("BeAttack","Walk"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Walk","BeAttack"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("BeAttack",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("BeAttack","StayAttack"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("StayAttack","BeAttack"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("BeAttack",null));
            // ("BeAttack","Death") repeats "Death", unlike the three BeAttack pairs above it.
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("BeAttack","Death"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("Death",null));
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("Death","BeAttack"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("",null));
            // This last entry completes all 25 ordered pairs of the five names, each added exactly
            // once.
            BaseStateSwitchData.StateSwitchInfoData.Add(new KeyValuePair<string, string>("BeAttack","BeAttack"),new FStateMachineTemplate.StateSwitchData.SwitchInfo("BeAttack",null));
        }
        #endregion
    }
}
