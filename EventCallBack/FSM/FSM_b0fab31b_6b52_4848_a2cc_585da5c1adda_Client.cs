/*
 * Declares two client-side states, Walk and Death, and the switch table that links them. Each
 * state class builds its own Client.GameState object when constructed, gives it the matching name,
 * and points its default-initialization delegate at an overridable method that is empty here.
 * StateSwitchDataIns fills a StateSwitchData with Walk as the default state and one SwitchInfo for
 * each of the four ordered pairs of the two state names.
 */
using System.Collections.Generic;
using CSUtility;
using CSUtility.AISystem;
using CSUtility.AISystem.Attribute;
using CSUtility.Helper;
namespace FSM_b0fab31b_6b52_4848_a2cc_585da5c1adda_Client
{
    [StatementClass("Walk", enCSType.Client)]
    public class Walk
	{
		public Client.GameState.Walk BaseState;
		public Walk()
		{
			BaseState = new Client.GameState.Walk();
			// This string is the same one the switch table in StateSwitchDataIns uses to refer to
			// this state.
			BaseState.StateName = "Walk";
			// Binding the virtual method means that, in a subclass instance, the delegate reaches
			// the override rather than this empty body.
			BaseState._OnInitializeDefaultDelegate = InitializeDefaultDelegate;
		}

		public virtual void InitializeDefaultDelegate()
		{
			
		}
	}
	[StatementClass("Death", enCSType.Client)]
    public class Death
	{
		public Client.GameState.Death BaseState;
		public Death()
		{
			BaseState = new Client.GameState.Death();
			BaseState.StateName = "Death";
			BaseState._OnInitializeDefaultDelegate = InitializeDefaultDelegate;
		}

		public virtual void InitializeDefaultDelegate()
		{
			
		}
	}

	public class StateSwitchDataIns
	{
		public FStateMachineTemplate.StateSwitchData BaseStateSwitchData;
		public StateSwitchDataIns()
		{
			BaseStateSwitchData = new FStateMachineTemplate.StateSwitchData();
			// Each key pairs two state names. The ("Death","Walk") entry alone gets a SwitchInfo
			// built from an empty string, while the other three carry a state name.
			BaseStateSwitchData.DefaultState = "Walk";
			KeyValuePair<string, string> key_Walktor_Walk_ = new KeyValuePair<string, string>("Walk", "Walk");
			FStateMachineTemplate.StateSwitchData.SwitchInfo val_Walktor_Walk_ = new FStateMachineTemplate.StateSwitchData.SwitchInfo("Walk");
			BaseStateSwitchData.StateSwitchInfoData.Add(key_Walktor_Walk_, val_Walktor_Walk_);
			KeyValuePair<string, string> key_Deathtor_Walk_ = new KeyValuePair<string, string>("Death", "Walk");
			FStateMachineTemplate.StateSwitchData.SwitchInfo val_Deathtor_Walk_ = new FStateMachineTemplate.StateSwitchData.SwitchInfo("");
			BaseStateSwitchData.StateSwitchInfoData.Add(key_Deathtor_Walk_, val_Deathtor_Walk_);
			KeyValuePair<string, string> key_Walktor_Death_ = new KeyValuePair<string, string>("Walk", "Death");
			FStateMachineTemplate.StateSwitchData.SwitchInfo val_Walktor_Death_ = new FStateMachineTemplate.StateSwitchData.SwitchInfo("Death");
			BaseStateSwitchData.StateSwitchInfoData.Add(key_Walktor_Death_, val_Walktor_Death_);
			KeyValuePair<string, string> key_Deathtor_Death_ = new KeyValuePair<string, string>("Death", "Death");
			FStateMachineTemplate.StateSwitchData.SwitchInfo val_Deathtor_Death_ = new FStateMachineTemplate.StateSwitchData.SwitchInfo("Death");
			BaseStateSwitchData.StateSwitchInfoData.Add(key_Deathtor_Death_, val_Deathtor_Death_);
		}
	}
}
