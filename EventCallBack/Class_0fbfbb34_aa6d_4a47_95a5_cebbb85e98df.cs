using System;
namespace EventCallBack
{
    public class Class_0fbfbb34_aa6d_4a47_95a5_cebbb85e98df
    {
        static bool Method_cbd71b1873_f0b1_40d2_9226_e268da9808bd(string name, CCore.World.Actor host, CSUtility.Support.Fiber.EventContext context)
        {
            float var_14680064e1c84a719954ff636ba4d8fb = 0;
            string var_f6f245c942c14080b2db9f067c9fa19f = "";
            int var_14799ffbc1ff446eb0a4407978117324 = 0;
            int var_8be2800829d1490bab0d1024aaf7f4a3 = 0;
            float var_34061456f80b407fadce9e7cae76eadd = 0;
            string var_d544512440044ef7a4aafab6c8a7d5ab = "";
            int var_9da1b12e145e47a192b624a56badf1ba = 0;
            int var_30b6c9d559f14c33afb212eef3f7b460 = 0;
            string var_ebb78d470c08420ea912332ae5988b5d = "";
            string var_f62bb7f1358d4b31ae3fa5a52d16edd8 = "";
            string var_d7e4d2239ca047128d75efd9969a1dfb = "";
            string var_54ba8bb0ba12443b9f804afa1b491d4d = "";
            float var_38236e71acb8456d847d841b2f9045d6 = 0;
            float var_d4bb748409754f3e9137f534844ca6cf = 0;
            float var_0dbb7ab844494f698c68f7d0ab72cd26 = 0;
            float var_61b926b6494d441195bb249ed1c6b0b9 = 0;
            string var_789bd9f3470b44679c14fdabba806d9d = "";
            int var_7e534460451f4c0fa1a422ace8d71e49 = 0;
            int var_386d0a693d0941e296c69bf8f980f8e4 = 0;
            string var_d7368e9024b04fa9a8b1ee2e04ce2d23 = "";
            float var_9229d0012e01472ebe7d08f6c416c314 = 0;
            string var_db180eda01b947e4ac5b336d5a6a8b2b = "";
            int var_d34f3147132a49ecaa2ff8199a81ba4c = 0;
            int var_45cca0458f464b76bbdd938c3441b2ea = 0;
            string var_c1947f7922c94c7ca0518852e208881f = "";
            float var_cd3d55febdbe4021a79e3ad9eb099a94 = 0;
            float var_7bf95d79abbd4d26b3eb078ff3e3c403 = 0;
            float var_50ae5ab9b57f45f2b1cb343c081bf0e4 = 0;
            float var_93e083b3bccc412082e7e7ed473d7387 = 0;
            string var_9ae7376ecc554ba89250cd002dc18a5e = "";
            int var_08856071f36a48cb9735e9c6aca3a2c4 = 0;
            int var_329b677c206a45af8b6a7f20c3f00550 = 0;
            float var_7248108aad134cb3b64ece4edeb1c989 = 0;
            string var_60a386c787cf4d7580e4167556e3ab6f = "";
            int var_fe9f59bfc69845feaa5f51e099129ad0 = 0;
            int var_caf3cb853bb7437f9a40d8827f90b598 = 0;
            float var_93b7b7f98f844f498e2140de596a42ba = 0;
            float var_8d56ea69c88d43b08f44d40b68fdc459 = 0;
            string var_7fe239177ed445c799474dcbe9b94a82 = "";
            int var_2d718f667adc49749c0adc9fac820f89 = 0;
            float var_b1950be56d134e479089fed517fc6f42 = 0;
            int var_9e69ddfb3d9d49f585c44b236af7ac06 = 0;
            int var_e06884bbddfb45c4bcb39d442bf22c43 = 0;
            string var_d8e6106b7c874c70bf1fad217f1d67ff = "";
            int var_50126006f329432eb5b4a66ce183d33f = 0;
            long var_499117b153aa472b90ae6ae35f434f9e = 0;
            long var_0e03358400ed48d888f7ca05674ae9bf = 0;
            string var_fc673136159c4e8b8d602d9795f0bd16 = "";
            string var_a9f28fd84b50402ea3373dc3770efe39 = "";
            object var_bfdb659b49424b46ab79f9feeb739308 = null;
            string var_126525bb4089473d9d89bf64f2135c25 = "";
            string var_3b40c658c1ff4e13aced277957fd2343 = "";
            string var_246dd48340ac4546a57c0d26cb1f638c = "";
            try
            {
                var_3b40c658c1ff4e13aced277957fd2343 = "swordvalue";
                var_bfdb659b49424b46ab79f9feeb739308 = host.Id;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob", var_bfdb659b49424b46ab79f9feeb739308, typeof(object), true);
                    if (BreakEnable_7af4ea2d_307d_482e_a75b_c2151e55af6c)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"));
                        var_bfdb659b49424b46ab79f9feeb739308 = (object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob");
                    }
                }
                #endif
                var_126525bb4089473d9d89bf64f2135c25 = CCore.World.World_EventContext.ToString(var_bfdb659b49424b46ab79f9feeb739308);
                if (var_126525bb4089473d9d89bf64f2135c25 == null)
                {
                    return false;
                }
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "返回值", (object)var_126525bb4089473d9d89bf64f2135c25, typeof(string), false);
                }
                #endif
                var_a9f28fd84b50402ea3373dc3770efe39 = var_126525bb4089473d9d89bf64f2135c25;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参", (object)var_3b40c658c1ff4e13aced277957fd2343, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参", (object)var_a9f28fd84b50402ea3373dc3770efe39, typeof(string), true);
                    if (BreakEnable_814c43bf_437c_46de_ac9a_1a6f0448d60e)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"));
                        var_3b40c658c1ff4e13aced277957fd2343 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参");
                        var_a9f28fd84b50402ea3373dc3770efe39 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参");
                    }
                }
                #endif
                var_246dd48340ac4546a57c0d26cb1f638c = var_3b40c658c1ff4e13aced277957fd2343 + var_a9f28fd84b50402ea3373dc3770efe39;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "结果", (object)var_246dd48340ac4546a57c0d26cb1f638c, typeof(string), false);
                }
                #endif
                var_fc673136159c4e8b8d602d9795f0bd16 = var_246dd48340ac4546a57c0d26cb1f638c;
                var_499117b153aa472b90ae6ae35f434f9e = 33;
                var_3b40c658c1ff4e13aced277957fd2343 = "swordvalue";
                var_a9f28fd84b50402ea3373dc3770efe39 = var_126525bb4089473d9d89bf64f2135c25;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参", (object)var_3b40c658c1ff4e13aced277957fd2343, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参", (object)var_a9f28fd84b50402ea3373dc3770efe39, typeof(string), true);
                    if (BreakEnable_814c43bf_437c_46de_ac9a_1a6f0448d60e)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"));
                        var_3b40c658c1ff4e13aced277957fd2343 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参");
                        var_a9f28fd84b50402ea3373dc3770efe39 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参");
                    }
                }
                #endif
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "结果", (object)var_246dd48340ac4546a57c0d26cb1f638c, typeof(string), false);
                }
                #endif
                var_d8e6106b7c874c70bf1fad217f1d67ff = var_246dd48340ac4546a57c0d26cb1f638c;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("d1630d14-195d-483e-af45-aca579db0468"), "key", (object)var_d8e6106b7c874c70bf1fad217f1d67ff, typeof(string), true);
                    if (BreakEnable_d1630d14_195d_483e_af45_aca579db0468)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("d1630d14-195d-483e-af45-aca579db0468"));
                        var_d8e6106b7c874c70bf1fad217f1d67ff = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("d1630d14-195d-483e-af45-aca579db0468"), "key");
                    }
                }
                #endif
                var_50126006f329432eb5b4a66ce183d33f = CSUtility.ParamManager.GetParam_Int32(var_d8e6106b7c874c70bf1fad217f1d67ff);
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("d1630d14-195d-483e-af45-aca579db0468"), "返回值", (object)var_50126006f329432eb5b4a66ce183d33f, typeof(int), false);
                }
                #endif
                var_e06884bbddfb45c4bcb39d442bf22c43 = var_50126006f329432eb5b4a66ce183d33f;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("94430e99-b5f7-4acd-82ed-92bda1f811e5"), "左参", (object)var_499117b153aa472b90ae6ae35f434f9e, typeof(long), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("94430e99-b5f7-4acd-82ed-92bda1f811e5"), "右参", (object)var_e06884bbddfb45c4bcb39d442bf22c43, typeof(int), true);
                    if (BreakEnable_94430e99_b5f7_4acd_82ed_92bda1f811e5)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("94430e99-b5f7-4acd-82ed-92bda1f811e5"));
                        var_499117b153aa472b90ae6ae35f434f9e = (long)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("94430e99-b5f7-4acd-82ed-92bda1f811e5"), "左参");
                        var_e06884bbddfb45c4bcb39d442bf22c43 = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("94430e99-b5f7-4acd-82ed-92bda1f811e5"), "右参");
                    }
                }
                #endif
                var_0e03358400ed48d888f7ca05674ae9bf = var_499117b153aa472b90ae6ae35f434f9e + var_e06884bbddfb45c4bcb39d442bf22c43;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("94430e99-b5f7-4acd-82ed-92bda1f811e5"), "结果", (object)var_0e03358400ed48d888f7ca05674ae9bf, typeof(long), false);
                }
                #endif
                var_9e69ddfb3d9d49f585c44b236af7ac06 = (int)var_0e03358400ed48d888f7ca05674ae9bf;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("78898739-3144-4635-b06a-4703a3daeae6"), "key", (object)var_fc673136159c4e8b8d602d9795f0bd16, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("78898739-3144-4635-b06a-4703a3daeae6"), "value", (object)var_9e69ddfb3d9d49f585c44b236af7ac06, typeof(int), true);
                    if (BreakEnable_78898739_3144_4635_b06a_4703a3daeae6)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("78898739-3144-4635-b06a-4703a3daeae6"));
                        var_fc673136159c4e8b8d602d9795f0bd16 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("78898739-3144-4635-b06a-4703a3daeae6"), "key");
                        var_9e69ddfb3d9d49f585c44b236af7ac06 = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("78898739-3144-4635-b06a-4703a3daeae6"), "value");
                    }
                }
                #endif
                CSUtility.ParamManager.SetParam_Int32(var_fc673136159c4e8b8d602d9795f0bd16, var_9e69ddfb3d9d49f585c44b236af7ac06);
                var_3b40c658c1ff4e13aced277957fd2343 = "swordvalue";
                var_a9f28fd84b50402ea3373dc3770efe39 = var_126525bb4089473d9d89bf64f2135c25;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参", (object)var_3b40c658c1ff4e13aced277957fd2343, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参", (object)var_a9f28fd84b50402ea3373dc3770efe39, typeof(string), true);
                    if (BreakEnable_814c43bf_437c_46de_ac9a_1a6f0448d60e)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"));
                        var_3b40c658c1ff4e13aced277957fd2343 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参");
                        var_a9f28fd84b50402ea3373dc3770efe39 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参");
                    }
                }
                #endif
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "结果", (object)var_246dd48340ac4546a57c0d26cb1f638c, typeof(string), false);
                }
                #endif
                var_7fe239177ed445c799474dcbe9b94a82 = var_246dd48340ac4546a57c0d26cb1f638c;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "key", (object)var_7fe239177ed445c799474dcbe9b94a82, typeof(string), true);
                    if (BreakEnable_7fbdf241_df71_49d9_8620_5ca9e7a72f67)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"));
                        var_7fe239177ed445c799474dcbe9b94a82 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "key");
                    }
                }
                #endif
                var_2d718f667adc49749c0adc9fac820f89 = CSUtility.ParamManager.GetParam_Int32(var_7fe239177ed445c799474dcbe9b94a82);
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "返回值", (object)var_2d718f667adc49749c0adc9fac820f89, typeof(int), false);
                }
                #endif
                var_8d56ea69c88d43b08f44d40b68fdc459 = var_2d718f667adc49749c0adc9fac820f89;
                var_93b7b7f98f844f498e2140de596a42ba = 350;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("27d85f65-639f-458e-b250-0c10b65d31ec"), "左参", (object)var_8d56ea69c88d43b08f44d40b68fdc459, typeof(float), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("27d85f65-639f-458e-b250-0c10b65d31ec"), "右参", (object)var_93b7b7f98f844f498e2140de596a42ba, typeof(float), true);
                    if (BreakEnable_27d85f65_639f_458e_b250_0c10b65d31ec)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("27d85f65-639f-458e-b250-0c10b65d31ec"));
                        var_8d56ea69c88d43b08f44d40b68fdc459 = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("27d85f65-639f-458e-b250-0c10b65d31ec"), "左参");
                        var_93b7b7f98f844f498e2140de596a42ba = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("27d85f65-639f-458e-b250-0c10b65d31ec"), "右参");
                    }
                }
                #endif
                var_b1950be56d134e479089fed517fc6f42 = var_8d56ea69c88d43b08f44d40b68fdc459 / var_93b7b7f98f844f498e2140de596a42ba;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("27d85f65-639f-458e-b250-0c10b65d31ec"), "结果", (object)var_b1950be56d134e479089fed517fc6f42, typeof(float), false);
                }
                #endif
                bool var_47a57ca516b94cbd82267b45b160d42b = (var_b1950be56d134e479089fed517fc6f42 > 1);
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5958ba9c-fb53-4eba-8b7f-f2b193ed12fe"), "左参", (object)var_b1950be56d134e479089fed517fc6f42, typeof(float), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5958ba9c-fb53-4eba-8b7f-f2b193ed12fe"), "右参", (object)1f, typeof(float), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("5958ba9c-fb53-4eba-8b7f-f2b193ed12fe"), "输出", (object)var_47a57ca516b94cbd82267b45b160d42b, typeof(bool), false);
                }
                #endif
                bool var_a1d00cc260e54ca2aba8e02636f0ce94 = var_47a57ca516b94cbd82267b45b160d42b;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("3c2d4c61-ee4a-41e7-998e-2656b352f9c9"), "Condition_0", (object)var_a1d00cc260e54ca2aba8e02636f0ce94, typeof(bool), true);
                    if (BreakEnable_3c2d4c61_ee4a_41e7_998e_2656b352f9c9)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("3c2d4c61-ee4a-41e7-998e-2656b352f9c9"));
                        var_a1d00cc260e54ca2aba8e02636f0ce94 = (bool)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("3c2d4c61-ee4a-41e7-998e-2656b352f9c9"), "Condition_0");
                    }
                }
                #endif
                if (var_a1d00cc260e54ca2aba8e02636f0ce94)
                {
                    var_caf3cb853bb7437f9a40d8827f90b598 = 0;
                    var_fe9f59bfc69845feaa5f51e099129ad0 = 0;
                    var_60a386c787cf4d7580e4167556e3ab6f = "time";
                    var_7248108aad134cb3b64ece4edeb1c989 = 1.0f;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("77125ce2-83f8-4225-ba0f-2305695e86a9"), "meshPartIndex", (object)var_caf3cb853bb7437f9a40d8827f90b598, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("77125ce2-83f8-4225-ba0f-2305695e86a9"), "materialIndex", (object)var_fe9f59bfc69845feaa5f51e099129ad0, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("77125ce2-83f8-4225-ba0f-2305695e86a9"), "valueName", (object)var_60a386c787cf4d7580e4167556e3ab6f, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("77125ce2-83f8-4225-ba0f-2305695e86a9"), "value", (object)var_7248108aad134cb3b64ece4edeb1c989, typeof(float), true);
                        if (BreakEnable_77125ce2_83f8_4225_ba0f_2305695e86a9)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("77125ce2-83f8-4225-ba0f-2305695e86a9"));
                            var_caf3cb853bb7437f9a40d8827f90b598 = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("77125ce2-83f8-4225-ba0f-2305695e86a9"), "meshPartIndex");
                            var_fe9f59bfc69845feaa5f51e099129ad0 = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("77125ce2-83f8-4225-ba0f-2305695e86a9"), "materialIndex");
                            var_60a386c787cf4d7580e4167556e3ab6f = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("77125ce2-83f8-4225-ba0f-2305695e86a9"), "valueName");
                            var_7248108aad134cb3b64ece4edeb1c989 = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("77125ce2-83f8-4225-ba0f-2305695e86a9"), "value");
                        }
                    }
                    #endif
                    ((CCore.World.MeshActor)host).SetMaterialFloatValue(var_caf3cb853bb7437f9a40d8827f90b598, var_fe9f59bfc69845feaa5f51e099129ad0, var_60a386c787cf4d7580e4167556e3ab6f, var_7248108aad134cb3b64ece4edeb1c989);
                }
                else
                {
                    var_329b677c206a45af8b6a7f20c3f00550 = 0;
                    var_08856071f36a48cb9735e9c6aca3a2c4 = 0;
                    var_9ae7376ecc554ba89250cd002dc18a5e = "time";
                    var_3b40c658c1ff4e13aced277957fd2343 = "swordvalue";
                    var_bfdb659b49424b46ab79f9feeb739308 = host.Id;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob", var_bfdb659b49424b46ab79f9feeb739308, typeof(object), true);
                        if (BreakEnable_7af4ea2d_307d_482e_a75b_c2151e55af6c)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"));
                            var_bfdb659b49424b46ab79f9feeb739308 = (object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob");
                        }
                    }
                    #endif
                    var_126525bb4089473d9d89bf64f2135c25 = CCore.World.World_EventContext.ToString(var_bfdb659b49424b46ab79f9feeb739308);
                    if (var_126525bb4089473d9d89bf64f2135c25 == null)
                    {
                        return false;
                    }
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "返回值", (object)var_126525bb4089473d9d89bf64f2135c25, typeof(string), false);
                    }
                    #endif
                    var_a9f28fd84b50402ea3373dc3770efe39 = var_126525bb4089473d9d89bf64f2135c25;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参", (object)var_3b40c658c1ff4e13aced277957fd2343, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参", (object)var_a9f28fd84b50402ea3373dc3770efe39, typeof(string), true);
                        if (BreakEnable_814c43bf_437c_46de_ac9a_1a6f0448d60e)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"));
                            var_3b40c658c1ff4e13aced277957fd2343 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参");
                            var_a9f28fd84b50402ea3373dc3770efe39 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参");
                        }
                    }
                    #endif
                    var_246dd48340ac4546a57c0d26cb1f638c = var_3b40c658c1ff4e13aced277957fd2343 + var_a9f28fd84b50402ea3373dc3770efe39;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "结果", (object)var_246dd48340ac4546a57c0d26cb1f638c, typeof(string), false);
                    }
                    #endif
                    var_7fe239177ed445c799474dcbe9b94a82 = var_246dd48340ac4546a57c0d26cb1f638c;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "key", (object)var_7fe239177ed445c799474dcbe9b94a82, typeof(string), true);
                        if (BreakEnable_7fbdf241_df71_49d9_8620_5ca9e7a72f67)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"));
                            var_7fe239177ed445c799474dcbe9b94a82 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "key");
                        }
                    }
                    #endif
                    var_2d718f667adc49749c0adc9fac820f89 = CSUtility.ParamManager.GetParam_Int32(var_7fe239177ed445c799474dcbe9b94a82);
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "返回值", (object)var_2d718f667adc49749c0adc9fac820f89, typeof(int), false);
                    }
                    #endif
                    var_8d56ea69c88d43b08f44d40b68fdc459 = var_2d718f667adc49749c0adc9fac820f89;
                    var_93b7b7f98f844f498e2140de596a42ba = 350;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("27d85f65-639f-458e-b250-0c10b65d31ec"), "左参", (object)var_8d56ea69c88d43b08f44d40b68fdc459, typeof(float), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("27d85f65-639f-458e-b250-0c10b65d31ec"), "右参", (object)var_93b7b7f98f844f498e2140de596a42ba, typeof(float), true);
                        if (BreakEnable_27d85f65_639f_458e_b250_0c10b65d31ec)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("27d85f65-639f-458e-b250-0c10b65d31ec"));
                            var_8d56ea69c88d43b08f44d40b68fdc459 = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("27d85f65-639f-458e-b250-0c10b65d31ec"), "左参");
                            var_93b7b7f98f844f498e2140de596a42ba = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("27d85f65-639f-458e-b250-0c10b65d31ec"), "右参");
                        }
                    }
                    #endif
                    var_b1950be56d134e479089fed517fc6f42 = var_8d56ea69c88d43b08f44d40b68fdc459 / var_93b7b7f98f844f498e2140de596a42ba;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("27d85f65-639f-458e-b250-0c10b65d31ec"), "结果", (object)var_b1950be56d134e479089fed517fc6f42, typeof(float), false);
                    }
                    #endif
                    var_93e083b3bccc412082e7e7ed473d7387 = var_b1950be56d134e479089fed517fc6f42;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c70920f7-993c-4a1c-aa8c-dd7a39b982ab"), "meshPartIndex", (object)var_329b677c206a45af8b6a7f20c3f00550, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c70920f7-993c-4a1c-aa8c-dd7a39b982ab"), "materialIndex", (object)var_08856071f36a48cb9735e9c6aca3a2c4, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c70920f7-993c-4a1c-aa8c-dd7a39b982ab"), "valueName", (object)var_9ae7376ecc554ba89250cd002dc18a5e, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("c70920f7-993c-4a1c-aa8c-dd7a39b982ab"), "value", (object)var_93e083b3bccc412082e7e7ed473d7387, typeof(float), true);
                        if (BreakEnable_c70920f7_993c_4a1c_aa8c_dd7a39b982ab)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("c70920f7-993c-4a1c-aa8c-dd7a39b982ab"));
                            var_329b677c206a45af8b6a7f20c3f00550 = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c70920f7-993c-4a1c-aa8c-dd7a39b982ab"), "meshPartIndex");
                            var_08856071f36a48cb9735e9c6aca3a2c4 = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c70920f7-993c-4a1c-aa8c-dd7a39b982ab"), "materialIndex");
                            var_9ae7376ecc554ba89250cd002dc18a5e = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c70920f7-993c-4a1c-aa8c-dd7a39b982ab"), "valueName");
                            var_93e083b3bccc412082e7e7ed473d7387 = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("c70920f7-993c-4a1c-aa8c-dd7a39b982ab"), "value");
                        }
                    }
                    #endif
                    ((CCore.World.MeshActor)host).SetMaterialFloatValue(var_329b677c206a45af8b6a7f20c3f00550, var_08856071f36a48cb9735e9c6aca3a2c4, var_9ae7376ecc554ba89250cd002dc18a5e, var_93e083b3bccc412082e7e7ed473d7387);
                }
                var_3b40c658c1ff4e13aced277957fd2343 = "swordvalue";
                var_bfdb659b49424b46ab79f9feeb739308 = host.Id;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob", var_bfdb659b49424b46ab79f9feeb739308, typeof(object), true);
                    if (BreakEnable_7af4ea2d_307d_482e_a75b_c2151e55af6c)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"));
                        var_bfdb659b49424b46ab79f9feeb739308 = (object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob");
                    }
                }
                #endif
                var_126525bb4089473d9d89bf64f2135c25 = CCore.World.World_EventContext.ToString(var_bfdb659b49424b46ab79f9feeb739308);
                if (var_126525bb4089473d9d89bf64f2135c25 == null)
                {
                    return false;
                }
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "返回值", (object)var_126525bb4089473d9d89bf64f2135c25, typeof(string), false);
                }
                #endif
                var_a9f28fd84b50402ea3373dc3770efe39 = var_126525bb4089473d9d89bf64f2135c25;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参", (object)var_3b40c658c1ff4e13aced277957fd2343, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参", (object)var_a9f28fd84b50402ea3373dc3770efe39, typeof(string), true);
                    if (BreakEnable_814c43bf_437c_46de_ac9a_1a6f0448d60e)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"));
                        var_3b40c658c1ff4e13aced277957fd2343 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参");
                        var_a9f28fd84b50402ea3373dc3770efe39 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参");
                    }
                }
                #endif
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "结果", (object)var_246dd48340ac4546a57c0d26cb1f638c, typeof(string), false);
                }
                #endif
                var_7fe239177ed445c799474dcbe9b94a82 = var_246dd48340ac4546a57c0d26cb1f638c;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "key", (object)var_7fe239177ed445c799474dcbe9b94a82, typeof(string), true);
                    if (BreakEnable_7fbdf241_df71_49d9_8620_5ca9e7a72f67)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"));
                        var_7fe239177ed445c799474dcbe9b94a82 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "key");
                    }
                }
                #endif
                var_2d718f667adc49749c0adc9fac820f89 = CSUtility.ParamManager.GetParam_Int32(var_7fe239177ed445c799474dcbe9b94a82);
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "返回值", (object)var_2d718f667adc49749c0adc9fac820f89, typeof(int), false);
                }
                #endif
                var_7bf95d79abbd4d26b3eb078ff3e3c403 = var_2d718f667adc49749c0adc9fac820f89;
                var_cd3d55febdbe4021a79e3ad9eb099a94 = 750;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("53e16750-9e79-4d7a-a928-e459dc40273c"), "左参", (object)var_7bf95d79abbd4d26b3eb078ff3e3c403, typeof(float), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("53e16750-9e79-4d7a-a928-e459dc40273c"), "右参", (object)var_cd3d55febdbe4021a79e3ad9eb099a94, typeof(float), true);
                    if (BreakEnable_53e16750_9e79_4d7a_a928_e459dc40273c)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("53e16750-9e79-4d7a-a928-e459dc40273c"));
                        var_7bf95d79abbd4d26b3eb078ff3e3c403 = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("53e16750-9e79-4d7a-a928-e459dc40273c"), "左参");
                        var_cd3d55febdbe4021a79e3ad9eb099a94 = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("53e16750-9e79-4d7a-a928-e459dc40273c"), "右参");
                    }
                }
                #endif
                var_50ae5ab9b57f45f2b1cb343c081bf0e4 = var_7bf95d79abbd4d26b3eb078ff3e3c403 / var_cd3d55febdbe4021a79e3ad9eb099a94;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("53e16750-9e79-4d7a-a928-e459dc40273c"), "结果", (object)var_50ae5ab9b57f45f2b1cb343c081bf0e4, typeof(float), false);
                }
                #endif
                bool var_5be41341ffde41fba11da18faf5e7568 = (var_50ae5ab9b57f45f2b1cb343c081bf0e4 > 1);
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("01b1165d-c21e-4240-8fbe-fedf6984481e"), "左参", (object)var_50ae5ab9b57f45f2b1cb343c081bf0e4, typeof(float), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("01b1165d-c21e-4240-8fbe-fedf6984481e"), "右参", (object)1f, typeof(float), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("01b1165d-c21e-4240-8fbe-fedf6984481e"), "输出", (object)var_5be41341ffde41fba11da18faf5e7568, typeof(bool), false);
                }
                #endif
                bool var_b3f583ec7eb74b3a93f3031c84cecda8 = var_5be41341ffde41fba11da18faf5e7568;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("21720740-3de3-4e35-bb08-6f2ccf76eb8a"), "Condition_0", (object)var_b3f583ec7eb74b3a93f3031c84cecda8, typeof(bool), true);
                    if (BreakEnable_21720740_3de3_4e35_bb08_6f2ccf76eb8a)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("21720740-3de3-4e35-bb08-6f2ccf76eb8a"));
                        var_b3f583ec7eb74b3a93f3031c84cecda8 = (bool)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("21720740-3de3-4e35-bb08-6f2ccf76eb8a"), "Condition_0");
                    }
                }
                #endif
                if (var_b3f583ec7eb74b3a93f3031c84cecda8)
                {
                    var_c1947f7922c94c7ca0518852e208881f = "core";
                    var_45cca0458f464b76bbdd938c3441b2ea = 0;
                    var_d34f3147132a49ecaa2ff8199a81ba4c = 0;
                    var_db180eda01b947e4ac5b336d5a6a8b2b = "time";
                    var_9229d0012e01472ebe7d08f6c416c314 = 1.0f;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("1642f4ee-2b16-4eb9-9c79-a648866b6b7c"), "name", (object)var_c1947f7922c94c7ca0518852e208881f, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("1642f4ee-2b16-4eb9-9c79-a648866b6b7c"), "meshPartIndex", (object)var_45cca0458f464b76bbdd938c3441b2ea, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("1642f4ee-2b16-4eb9-9c79-a648866b6b7c"), "materialIndex", (object)var_d34f3147132a49ecaa2ff8199a81ba4c, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("1642f4ee-2b16-4eb9-9c79-a648866b6b7c"), "valueName", (object)var_db180eda01b947e4ac5b336d5a6a8b2b, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("1642f4ee-2b16-4eb9-9c79-a648866b6b7c"), "value", (object)var_9229d0012e01472ebe7d08f6c416c314, typeof(float), true);
                        if (BreakEnable_1642f4ee_2b16_4eb9_9c79_a648866b6b7c)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("1642f4ee-2b16-4eb9-9c79-a648866b6b7c"));
                            var_c1947f7922c94c7ca0518852e208881f = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("1642f4ee-2b16-4eb9-9c79-a648866b6b7c"), "name");
                            var_45cca0458f464b76bbdd938c3441b2ea = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("1642f4ee-2b16-4eb9-9c79-a648866b6b7c"), "meshPartIndex");
                            var_d34f3147132a49ecaa2ff8199a81ba4c = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("1642f4ee-2b16-4eb9-9c79-a648866b6b7c"), "materialIndex");
                            var_db180eda01b947e4ac5b336d5a6a8b2b = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("1642f4ee-2b16-4eb9-9c79-a648866b6b7c"), "valueName");
                            var_9229d0012e01472ebe7d08f6c416c314 = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("1642f4ee-2b16-4eb9-9c79-a648866b6b7c"), "value");
                        }
                    }
                    #endif
                    ((CCore.World.MeshActor)host).SetSocketItemMaterialFloatValue(var_c1947f7922c94c7ca0518852e208881f, var_45cca0458f464b76bbdd938c3441b2ea, var_d34f3147132a49ecaa2ff8199a81ba4c, var_db180eda01b947e4ac5b336d5a6a8b2b, var_9229d0012e01472ebe7d08f6c416c314);
                }
                else
                {
                    var_d7368e9024b04fa9a8b1ee2e04ce2d23 = "core";
                    var_386d0a693d0941e296c69bf8f980f8e4 = 0;
                    var_7e534460451f4c0fa1a422ace8d71e49 = 0;
                    var_789bd9f3470b44679c14fdabba806d9d = "time";
                    var_3b40c658c1ff4e13aced277957fd2343 = "swordvalue";
                    var_bfdb659b49424b46ab79f9feeb739308 = host.Id;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob", var_bfdb659b49424b46ab79f9feeb739308, typeof(object), true);
                        if (BreakEnable_7af4ea2d_307d_482e_a75b_c2151e55af6c)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"));
                            var_bfdb659b49424b46ab79f9feeb739308 = (object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob");
                        }
                    }
                    #endif
                    var_126525bb4089473d9d89bf64f2135c25 = CCore.World.World_EventContext.ToString(var_bfdb659b49424b46ab79f9feeb739308);
                    if (var_126525bb4089473d9d89bf64f2135c25 == null)
                    {
                        return false;
                    }
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "返回值", (object)var_126525bb4089473d9d89bf64f2135c25, typeof(string), false);
                    }
                    #endif
                    var_a9f28fd84b50402ea3373dc3770efe39 = var_126525bb4089473d9d89bf64f2135c25;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参", (object)var_3b40c658c1ff4e13aced277957fd2343, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参", (object)var_a9f28fd84b50402ea3373dc3770efe39, typeof(string), true);
                        if (BreakEnable_814c43bf_437c_46de_ac9a_1a6f0448d60e)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"));
                            var_3b40c658c1ff4e13aced277957fd2343 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参");
                            var_a9f28fd84b50402ea3373dc3770efe39 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参");
                        }
                    }
                    #endif
                    var_246dd48340ac4546a57c0d26cb1f638c = var_3b40c658c1ff4e13aced277957fd2343 + var_a9f28fd84b50402ea3373dc3770efe39;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "结果", (object)var_246dd48340ac4546a57c0d26cb1f638c, typeof(string), false);
                    }
                    #endif
                    var_7fe239177ed445c799474dcbe9b94a82 = var_246dd48340ac4546a57c0d26cb1f638c;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "key", (object)var_7fe239177ed445c799474dcbe9b94a82, typeof(string), true);
                        if (BreakEnable_7fbdf241_df71_49d9_8620_5ca9e7a72f67)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"));
                            var_7fe239177ed445c799474dcbe9b94a82 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "key");
                        }
                    }
                    #endif
                    var_2d718f667adc49749c0adc9fac820f89 = CSUtility.ParamManager.GetParam_Int32(var_7fe239177ed445c799474dcbe9b94a82);
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "返回值", (object)var_2d718f667adc49749c0adc9fac820f89, typeof(int), false);
                    }
                    #endif
                    var_7bf95d79abbd4d26b3eb078ff3e3c403 = var_2d718f667adc49749c0adc9fac820f89;
                    var_cd3d55febdbe4021a79e3ad9eb099a94 = 750;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("53e16750-9e79-4d7a-a928-e459dc40273c"), "左参", (object)var_7bf95d79abbd4d26b3eb078ff3e3c403, typeof(float), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("53e16750-9e79-4d7a-a928-e459dc40273c"), "右参", (object)var_cd3d55febdbe4021a79e3ad9eb099a94, typeof(float), true);
                        if (BreakEnable_53e16750_9e79_4d7a_a928_e459dc40273c)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("53e16750-9e79-4d7a-a928-e459dc40273c"));
                            var_7bf95d79abbd4d26b3eb078ff3e3c403 = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("53e16750-9e79-4d7a-a928-e459dc40273c"), "左参");
                            var_cd3d55febdbe4021a79e3ad9eb099a94 = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("53e16750-9e79-4d7a-a928-e459dc40273c"), "右参");
                        }
                    }
                    #endif
                    var_50ae5ab9b57f45f2b1cb343c081bf0e4 = var_7bf95d79abbd4d26b3eb078ff3e3c403 / var_cd3d55febdbe4021a79e3ad9eb099a94;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("53e16750-9e79-4d7a-a928-e459dc40273c"), "结果", (object)var_50ae5ab9b57f45f2b1cb343c081bf0e4, typeof(float), false);
                    }
                    #endif
                    var_61b926b6494d441195bb249ed1c6b0b9 = var_50ae5ab9b57f45f2b1cb343c081bf0e4;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0036b787-d40e-4f9e-82a2-25222e4ec525"), "name", (object)var_d7368e9024b04fa9a8b1ee2e04ce2d23, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0036b787-d40e-4f9e-82a2-25222e4ec525"), "meshPartIndex", (object)var_386d0a693d0941e296c69bf8f980f8e4, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0036b787-d40e-4f9e-82a2-25222e4ec525"), "materialIndex", (object)var_7e534460451f4c0fa1a422ace8d71e49, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0036b787-d40e-4f9e-82a2-25222e4ec525"), "valueName", (object)var_789bd9f3470b44679c14fdabba806d9d, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0036b787-d40e-4f9e-82a2-25222e4ec525"), "value", (object)var_61b926b6494d441195bb249ed1c6b0b9, typeof(float), true);
                        if (BreakEnable_0036b787_d40e_4f9e_82a2_25222e4ec525)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("0036b787-d40e-4f9e-82a2-25222e4ec525"));
                            var_d7368e9024b04fa9a8b1ee2e04ce2d23 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0036b787-d40e-4f9e-82a2-25222e4ec525"), "name");
                            var_386d0a693d0941e296c69bf8f980f8e4 = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0036b787-d40e-4f9e-82a2-25222e4ec525"), "meshPartIndex");
                            var_7e534460451f4c0fa1a422ace8d71e49 = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0036b787-d40e-4f9e-82a2-25222e4ec525"), "materialIndex");
                            var_789bd9f3470b44679c14fdabba806d9d = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0036b787-d40e-4f9e-82a2-25222e4ec525"), "valueName");
                            var_61b926b6494d441195bb249ed1c6b0b9 = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0036b787-d40e-4f9e-82a2-25222e4ec525"), "value");
                        }
                    }
                    #endif
                    ((CCore.World.MeshActor)host).SetSocketItemMaterialFloatValue(var_d7368e9024b04fa9a8b1ee2e04ce2d23, var_386d0a693d0941e296c69bf8f980f8e4, var_7e534460451f4c0fa1a422ace8d71e49, var_789bd9f3470b44679c14fdabba806d9d, var_61b926b6494d441195bb249ed1c6b0b9);
                }
                var_3b40c658c1ff4e13aced277957fd2343 = "swordvalue";
                var_bfdb659b49424b46ab79f9feeb739308 = host.Id;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob", var_bfdb659b49424b46ab79f9feeb739308, typeof(object), true);
                    if (BreakEnable_7af4ea2d_307d_482e_a75b_c2151e55af6c)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"));
                        var_bfdb659b49424b46ab79f9feeb739308 = (object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob");
                    }
                }
                #endif
                var_126525bb4089473d9d89bf64f2135c25 = CCore.World.World_EventContext.ToString(var_bfdb659b49424b46ab79f9feeb739308);
                if (var_126525bb4089473d9d89bf64f2135c25 == null)
                {
                    return false;
                }
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "返回值", (object)var_126525bb4089473d9d89bf64f2135c25, typeof(string), false);
                }
                #endif
                var_a9f28fd84b50402ea3373dc3770efe39 = var_126525bb4089473d9d89bf64f2135c25;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参", (object)var_3b40c658c1ff4e13aced277957fd2343, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参", (object)var_a9f28fd84b50402ea3373dc3770efe39, typeof(string), true);
                    if (BreakEnable_814c43bf_437c_46de_ac9a_1a6f0448d60e)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"));
                        var_3b40c658c1ff4e13aced277957fd2343 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参");
                        var_a9f28fd84b50402ea3373dc3770efe39 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参");
                    }
                }
                #endif
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "结果", (object)var_246dd48340ac4546a57c0d26cb1f638c, typeof(string), false);
                }
                #endif
                var_7fe239177ed445c799474dcbe9b94a82 = var_246dd48340ac4546a57c0d26cb1f638c;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "key", (object)var_7fe239177ed445c799474dcbe9b94a82, typeof(string), true);
                    if (BreakEnable_7fbdf241_df71_49d9_8620_5ca9e7a72f67)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"));
                        var_7fe239177ed445c799474dcbe9b94a82 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "key");
                    }
                }
                #endif
                var_2d718f667adc49749c0adc9fac820f89 = CSUtility.ParamManager.GetParam_Int32(var_7fe239177ed445c799474dcbe9b94a82);
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "返回值", (object)var_2d718f667adc49749c0adc9fac820f89, typeof(int), false);
                }
                #endif
                var_d4bb748409754f3e9137f534844ca6cf = var_2d718f667adc49749c0adc9fac820f89;
                var_38236e71acb8456d847d841b2f9045d6 = 1250;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ef49420a-57e7-45ab-9421-ecce97aff92d"), "左参", (object)var_d4bb748409754f3e9137f534844ca6cf, typeof(float), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ef49420a-57e7-45ab-9421-ecce97aff92d"), "右参", (object)var_38236e71acb8456d847d841b2f9045d6, typeof(float), true);
                    if (BreakEnable_ef49420a_57e7_45ab_9421_ecce97aff92d)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("ef49420a-57e7-45ab-9421-ecce97aff92d"));
                        var_d4bb748409754f3e9137f534844ca6cf = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("ef49420a-57e7-45ab-9421-ecce97aff92d"), "左参");
                        var_38236e71acb8456d847d841b2f9045d6 = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("ef49420a-57e7-45ab-9421-ecce97aff92d"), "右参");
                    }
                }
                #endif
                var_0dbb7ab844494f698c68f7d0ab72cd26 = var_d4bb748409754f3e9137f534844ca6cf / var_38236e71acb8456d847d841b2f9045d6;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ef49420a-57e7-45ab-9421-ecce97aff92d"), "结果", (object)var_0dbb7ab844494f698c68f7d0ab72cd26, typeof(float), false);
                }
                #endif
                bool var_e9238416e9704b9c9b92099a429c0bf2 = (var_0dbb7ab844494f698c68f7d0ab72cd26 > 1);
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fbd4f978-d37d-44b3-b5fd-579f23877d8c"), "左参", (object)var_0dbb7ab844494f698c68f7d0ab72cd26, typeof(float), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fbd4f978-d37d-44b3-b5fd-579f23877d8c"), "右参", (object)1f, typeof(float), false);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("fbd4f978-d37d-44b3-b5fd-579f23877d8c"), "输出", (object)var_e9238416e9704b9c9b92099a429c0bf2, typeof(bool), false);
                }
                #endif
                bool var_ae0f4cb661254fcd9d9ca6de24c1f65b = var_e9238416e9704b9c9b92099a429c0bf2;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("16ed178c-7a6e-419f-b5e5-fc6ff4404ca3"), "Condition_0", (object)var_ae0f4cb661254fcd9d9ca6de24c1f65b, typeof(bool), true);
                    if (BreakEnable_16ed178c_7a6e_419f_b5e5_fc6ff4404ca3)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("16ed178c-7a6e-419f-b5e5-fc6ff4404ca3"));
                        var_ae0f4cb661254fcd9d9ca6de24c1f65b = (bool)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("16ed178c-7a6e-419f-b5e5-fc6ff4404ca3"), "Condition_0");
                    }
                }
                #endif
                if (var_ae0f4cb661254fcd9d9ca6de24c1f65b)
                {
                    var_d7e4d2239ca047128d75efd9969a1dfb = "showsword";
                    var_bfdb659b49424b46ab79f9feeb739308 = host.Id;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob", var_bfdb659b49424b46ab79f9feeb739308, typeof(object), true);
                        if (BreakEnable_7af4ea2d_307d_482e_a75b_c2151e55af6c)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"));
                            var_bfdb659b49424b46ab79f9feeb739308 = (object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob");
                        }
                    }
                    #endif
                    var_126525bb4089473d9d89bf64f2135c25 = CCore.World.World_EventContext.ToString(var_bfdb659b49424b46ab79f9feeb739308);
                    if (var_126525bb4089473d9d89bf64f2135c25 == null)
                    {
                        return false;
                    }
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "返回值", (object)var_126525bb4089473d9d89bf64f2135c25, typeof(string), false);
                    }
                    #endif
                    var_f62bb7f1358d4b31ae3fa5a52d16edd8 = var_126525bb4089473d9d89bf64f2135c25;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("eace3bd2-93b5-483e-8b06-c0ee6967e049"), "左参", (object)var_d7e4d2239ca047128d75efd9969a1dfb, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("eace3bd2-93b5-483e-8b06-c0ee6967e049"), "右参", (object)var_f62bb7f1358d4b31ae3fa5a52d16edd8, typeof(string), true);
                        if (BreakEnable_eace3bd2_93b5_483e_8b06_c0ee6967e049)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("eace3bd2-93b5-483e-8b06-c0ee6967e049"));
                            var_d7e4d2239ca047128d75efd9969a1dfb = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("eace3bd2-93b5-483e-8b06-c0ee6967e049"), "左参");
                            var_f62bb7f1358d4b31ae3fa5a52d16edd8 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("eace3bd2-93b5-483e-8b06-c0ee6967e049"), "右参");
                        }
                    }
                    #endif
                    var_54ba8bb0ba12443b9f804afa1b491d4d = var_d7e4d2239ca047128d75efd9969a1dfb + var_f62bb7f1358d4b31ae3fa5a52d16edd8;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("eace3bd2-93b5-483e-8b06-c0ee6967e049"), "结果", (object)var_54ba8bb0ba12443b9f804afa1b491d4d, typeof(string), false);
                    }
                    #endif
                    var_ebb78d470c08420ea912332ae5988b5d = var_54ba8bb0ba12443b9f804afa1b491d4d;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("cc9ee003-06c1-4c9f-ae43-d9190ce847e2"), "name", (object)var_ebb78d470c08420ea912332ae5988b5d, typeof(string), true);
                        if (BreakEnable_cc9ee003_06c1_4c9f_ae43_d9190ce847e2)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("cc9ee003-06c1-4c9f-ae43-d9190ce847e2"));
                            var_ebb78d470c08420ea912332ae5988b5d = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("cc9ee003-06c1-4c9f-ae43-d9190ce847e2"), "name");
                        }
                    }
                    #endif
                    CSUtility.Helper.LogicTimerManager.Instance.RemoveLogicTimer(var_ebb78d470c08420ea912332ae5988b5d);
                    var_30b6c9d559f14c33afb212eef3f7b460 = 0;
                    var_9da1b12e145e47a192b624a56badf1ba = 1;
                    var_d544512440044ef7a4aafab6c8a7d5ab = "time";
                    var_34061456f80b407fadce9e7cae76eadd = 1.0f;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0b9752e5-54be-4afd-9384-fdb7b5d8f4c3"), "meshPartIndex", (object)var_30b6c9d559f14c33afb212eef3f7b460, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0b9752e5-54be-4afd-9384-fdb7b5d8f4c3"), "materialIndex", (object)var_9da1b12e145e47a192b624a56badf1ba, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0b9752e5-54be-4afd-9384-fdb7b5d8f4c3"), "valueName", (object)var_d544512440044ef7a4aafab6c8a7d5ab, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("0b9752e5-54be-4afd-9384-fdb7b5d8f4c3"), "value", (object)var_34061456f80b407fadce9e7cae76eadd, typeof(float), true);
                        if (BreakEnable_0b9752e5_54be_4afd_9384_fdb7b5d8f4c3)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("0b9752e5-54be-4afd-9384-fdb7b5d8f4c3"));
                            var_30b6c9d559f14c33afb212eef3f7b460 = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0b9752e5-54be-4afd-9384-fdb7b5d8f4c3"), "meshPartIndex");
                            var_9da1b12e145e47a192b624a56badf1ba = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0b9752e5-54be-4afd-9384-fdb7b5d8f4c3"), "materialIndex");
                            var_d544512440044ef7a4aafab6c8a7d5ab = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0b9752e5-54be-4afd-9384-fdb7b5d8f4c3"), "valueName");
                            var_34061456f80b407fadce9e7cae76eadd = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("0b9752e5-54be-4afd-9384-fdb7b5d8f4c3"), "value");
                        }
                    }
                    #endif
                    ((CCore.World.MeshActor)host).SetMaterialFloatValue(var_30b6c9d559f14c33afb212eef3f7b460, var_9da1b12e145e47a192b624a56badf1ba, var_d544512440044ef7a4aafab6c8a7d5ab, var_34061456f80b407fadce9e7cae76eadd);
                }
                else
                {
                    var_8be2800829d1490bab0d1024aaf7f4a3 = 0;
                    var_14799ffbc1ff446eb0a4407978117324 = 1;
                    var_f6f245c942c14080b2db9f067c9fa19f = "time";
                    var_3b40c658c1ff4e13aced277957fd2343 = "swordvalue";
                    var_bfdb659b49424b46ab79f9feeb739308 = host.Id;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob", var_bfdb659b49424b46ab79f9feeb739308, typeof(object), true);
                        if (BreakEnable_7af4ea2d_307d_482e_a75b_c2151e55af6c)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"));
                            var_bfdb659b49424b46ab79f9feeb739308 = (object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob");
                        }
                    }
                    #endif
                    var_126525bb4089473d9d89bf64f2135c25 = CCore.World.World_EventContext.ToString(var_bfdb659b49424b46ab79f9feeb739308);
                    if (var_126525bb4089473d9d89bf64f2135c25 == null)
                    {
                        return false;
                    }
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "返回值", (object)var_126525bb4089473d9d89bf64f2135c25, typeof(string), false);
                    }
                    #endif
                    var_a9f28fd84b50402ea3373dc3770efe39 = var_126525bb4089473d9d89bf64f2135c25;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参", (object)var_3b40c658c1ff4e13aced277957fd2343, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参", (object)var_a9f28fd84b50402ea3373dc3770efe39, typeof(string), true);
                        if (BreakEnable_814c43bf_437c_46de_ac9a_1a6f0448d60e)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"));
                            var_3b40c658c1ff4e13aced277957fd2343 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参");
                            var_a9f28fd84b50402ea3373dc3770efe39 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参");
                        }
                    }
                    #endif
                    var_246dd48340ac4546a57c0d26cb1f638c = var_3b40c658c1ff4e13aced277957fd2343 + var_a9f28fd84b50402ea3373dc3770efe39;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "结果", (object)var_246dd48340ac4546a57c0d26cb1f638c, typeof(string), false);
                    }
                    #endif
                    var_7fe239177ed445c799474dcbe9b94a82 = var_246dd48340ac4546a57c0d26cb1f638c;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "key", (object)var_7fe239177ed445c799474dcbe9b94a82, typeof(string), true);
                        if (BreakEnable_7fbdf241_df71_49d9_8620_5ca9e7a72f67)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"));
                            var_7fe239177ed445c799474dcbe9b94a82 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "key");
                        }
                    }
                    #endif
                    var_2d718f667adc49749c0adc9fac820f89 = CSUtility.ParamManager.GetParam_Int32(var_7fe239177ed445c799474dcbe9b94a82);
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7fbdf241-df71-49d9-8620-5ca9e7a72f67"), "返回值", (object)var_2d718f667adc49749c0adc9fac820f89, typeof(int), false);
                    }
                    #endif
                    var_d4bb748409754f3e9137f534844ca6cf = var_2d718f667adc49749c0adc9fac820f89;
                    var_38236e71acb8456d847d841b2f9045d6 = 1250;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ef49420a-57e7-45ab-9421-ecce97aff92d"), "左参", (object)var_d4bb748409754f3e9137f534844ca6cf, typeof(float), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ef49420a-57e7-45ab-9421-ecce97aff92d"), "右参", (object)var_38236e71acb8456d847d841b2f9045d6, typeof(float), true);
                        if (BreakEnable_ef49420a_57e7_45ab_9421_ecce97aff92d)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("ef49420a-57e7-45ab-9421-ecce97aff92d"));
                            var_d4bb748409754f3e9137f534844ca6cf = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("ef49420a-57e7-45ab-9421-ecce97aff92d"), "左参");
                            var_38236e71acb8456d847d841b2f9045d6 = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("ef49420a-57e7-45ab-9421-ecce97aff92d"), "右参");
                        }
                    }
                    #endif
                    var_0dbb7ab844494f698c68f7d0ab72cd26 = var_d4bb748409754f3e9137f534844ca6cf / var_38236e71acb8456d847d841b2f9045d6;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("ef49420a-57e7-45ab-9421-ecce97aff92d"), "结果", (object)var_0dbb7ab844494f698c68f7d0ab72cd26, typeof(float), false);
                    }
                    #endif
                    var_14680064e1c84a719954ff636ba4d8fb = var_0dbb7ab844494f698c68f7d0ab72cd26;
                    #if DEBUG
                    if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("77d7a308-83eb-4958-94df-e32ef7f66585"), "meshPartIndex", (object)var_8be2800829d1490bab0d1024aaf7f4a3, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("77d7a308-83eb-4958-94df-e32ef7f66585"), "materialIndex", (object)var_14799ffbc1ff446eb0a4407978117324, typeof(int), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("77d7a308-83eb-4958-94df-e32ef7f66585"), "valueName", (object)var_f6f245c942c14080b2db9f067c9fa19f, typeof(string), true);
                        CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("77d7a308-83eb-4958-94df-e32ef7f66585"), "value", (object)var_14680064e1c84a719954ff636ba4d8fb, typeof(float), true);
                        if (BreakEnable_77d7a308_83eb_4958_94df_e32ef7f66585)
                        {
                            CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("77d7a308-83eb-4958-94df-e32ef7f66585"));
                            var_8be2800829d1490bab0d1024aaf7f4a3 = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("77d7a308-83eb-4958-94df-e32ef7f66585"), "meshPartIndex");
                            var_14799ffbc1ff446eb0a4407978117324 = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("77d7a308-83eb-4958-94df-e32ef7f66585"), "materialIndex");
                            var_f6f245c942c14080b2db9f067c9fa19f = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("77d7a308-83eb-4958-94df-e32ef7f66585"), "valueName");
                            var_14680064e1c84a719954ff636ba4d8fb = (float)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("77d7a308-83eb-4958-94df-e32ef7f66585"), "value");
                        }
                    }
                    #endif
                    ((CCore.World.MeshActor)host).SetMaterialFloatValue(var_8be2800829d1490bab0d1024aaf7f4a3, var_14799ffbc1ff446eb0a4407978117324, var_f6f245c942c14080b2db9f067c9fa19f, var_14680064e1c84a719954ff636ba4d8fb);
                }
                return true;
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_0fbfbb34_aa6d_4a47_95a5_cebbb85e98df.Method_cbd71b1873_f0b1_40d2_9226_e268da9808bd调用出错! " + ex.ToString(), true);
            }
            return false;
        }
        public static void Invoke(CCore.World.Actor host, CSUtility.Support.Fiber.EventContext context)
        {
            bool var_bcc6f8e1a6f84d2b81fcf40b404947c4 = false;
            string var_8894a27444384447a25e67c1970faa0e = "";
            long var_071499e6aad2488b9d3efb51a0da8c09 = 0;
            string var_93e8f7cab9954653a87776616e76fffb = "";
            string var_34e2ffb0e6a940e0bed6b0c875896137 = "";
            string var_d06bdc02ac71428eaac7e3269ac28ae2 = "";
            int var_585146b9f2054125aefccb5b4e184fa8 = 0;
            string var_4dbc58a37eb74648b1f228cd4b679bf6 = "";
            string var_0b2de8d682a24574aecd8ba523393efa = "";
            object var_0611a8c83e83458dae6f4e1419184ee9 = null;
            string var_e5c718d6d9ce418ba7bbdfc61f870006 = "";
            string var_ec5754319fca421eb2fe7257021f94d0 = "";
            string var_853d2353b80d42a8809262e2b712da30 = "";
            string var_ef4bab08533b433c9dbee159bc831ef1 = "";
            CSUtility.Helper.FOnTimer timerCallback = null;
            try
            {
                var_ef4bab08533b433c9dbee159bc831ef1 = "swordvalue";
                var_0611a8c83e83458dae6f4e1419184ee9 = host.Id;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob", var_0611a8c83e83458dae6f4e1419184ee9, typeof(object), true);
                    if (BreakEnable_7af4ea2d_307d_482e_a75b_c2151e55af6c)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"));
                        var_0611a8c83e83458dae6f4e1419184ee9 = (object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "ob");
                    }
                }
                #endif
                var_e5c718d6d9ce418ba7bbdfc61f870006 = CCore.World.World_EventContext.ToString(var_0611a8c83e83458dae6f4e1419184ee9);
                if (var_e5c718d6d9ce418ba7bbdfc61f870006 == null)
                {
                    return;
                }
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("7af4ea2d-307d-482e-a75b-c2151e55af6c"), "返回值", (object)var_e5c718d6d9ce418ba7bbdfc61f870006, typeof(string), false);
                }
                #endif
                var_34e2ffb0e6a940e0bed6b0c875896137 = var_e5c718d6d9ce418ba7bbdfc61f870006;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参", (object)var_ef4bab08533b433c9dbee159bc831ef1, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参", (object)var_34e2ffb0e6a940e0bed6b0c875896137, typeof(string), true);
                    if (BreakEnable_814c43bf_437c_46de_ac9a_1a6f0448d60e)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"));
                        var_ef4bab08533b433c9dbee159bc831ef1 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "左参");
                        var_34e2ffb0e6a940e0bed6b0c875896137 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "右参");
                    }
                }
                #endif
                var_853d2353b80d42a8809262e2b712da30 = var_ef4bab08533b433c9dbee159bc831ef1 + var_34e2ffb0e6a940e0bed6b0c875896137;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("814c43bf-437c-46de-ac9a-1a6f0448d60e"), "结果", (object)var_853d2353b80d42a8809262e2b712da30, typeof(string), false);
                }
                #endif
                var_4dbc58a37eb74648b1f228cd4b679bf6 = var_853d2353b80d42a8809262e2b712da30;
                var_585146b9f2054125aefccb5b4e184fa8 = 0;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("474dd128-a2e2-4e65-a2e9-c6199ce172a1"), "key", (object)var_4dbc58a37eb74648b1f228cd4b679bf6, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("474dd128-a2e2-4e65-a2e9-c6199ce172a1"), "value", (object)var_585146b9f2054125aefccb5b4e184fa8, typeof(int), true);
                    if (BreakEnable_474dd128_a2e2_4e65_a2e9_c6199ce172a1)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("474dd128-a2e2-4e65-a2e9-c6199ce172a1"));
                        var_4dbc58a37eb74648b1f228cd4b679bf6 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("474dd128-a2e2-4e65-a2e9-c6199ce172a1"), "key");
                        var_585146b9f2054125aefccb5b4e184fa8 = (int)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("474dd128-a2e2-4e65-a2e9-c6199ce172a1"), "value");
                    }
                }
                #endif
                CSUtility.ParamManager.SetParam_Int32(var_4dbc58a37eb74648b1f228cd4b679bf6, var_585146b9f2054125aefccb5b4e184fa8);
                var_ec5754319fca421eb2fe7257021f94d0 = "showsword";
                var_93e8f7cab9954653a87776616e76fffb = var_e5c718d6d9ce418ba7bbdfc61f870006;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("eace3bd2-93b5-483e-8b06-c0ee6967e049"), "左参", (object)var_ec5754319fca421eb2fe7257021f94d0, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("eace3bd2-93b5-483e-8b06-c0ee6967e049"), "右参", (object)var_93e8f7cab9954653a87776616e76fffb, typeof(string), true);
                    if (BreakEnable_eace3bd2_93b5_483e_8b06_c0ee6967e049)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("eace3bd2-93b5-483e-8b06-c0ee6967e049"));
                        var_ec5754319fca421eb2fe7257021f94d0 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("eace3bd2-93b5-483e-8b06-c0ee6967e049"), "左参");
                        var_93e8f7cab9954653a87776616e76fffb = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("eace3bd2-93b5-483e-8b06-c0ee6967e049"), "右参");
                    }
                }
                #endif
                var_0b2de8d682a24574aecd8ba523393efa = var_ec5754319fca421eb2fe7257021f94d0 + var_93e8f7cab9954653a87776616e76fffb;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("eace3bd2-93b5-483e-8b06-c0ee6967e049"), "结果", (object)var_0b2de8d682a24574aecd8ba523393efa, typeof(string), false);
                }
                #endif
                var_d06bdc02ac71428eaac7e3269ac28ae2 = var_0b2de8d682a24574aecd8ba523393efa;
                var_071499e6aad2488b9d3efb51a0da8c09 = 33;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("716a939d-1dc5-44ea-b008-0916f3a8b4b4"), "name", (object)var_d06bdc02ac71428eaac7e3269ac28ae2, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("716a939d-1dc5-44ea-b008-0916f3a8b4b4"), "interval", (object)var_071499e6aad2488b9d3efb51a0da8c09, typeof(long), true);
                    if (BreakEnable_716a939d_1dc5_44ea_b008_0916f3a8b4b4)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("716a939d-1dc5-44ea-b008-0916f3a8b4b4"));
                        var_d06bdc02ac71428eaac7e3269ac28ae2 = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("716a939d-1dc5-44ea-b008-0916f3a8b4b4"), "name");
                        var_071499e6aad2488b9d3efb51a0da8c09 = (long)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("716a939d-1dc5-44ea-b008-0916f3a8b4b4"), "interval");
                    }
                }
                #endif
                CSUtility.Helper.LogicTimerManager.Instance.AddLogicTimer(var_d06bdc02ac71428eaac7e3269ac28ae2, var_071499e6aad2488b9d3efb51a0da8c09, timerCallback ?? (timerCallback = (String __name, CSUtility.Support.Fiber.EventContext __context) =>
                {
                    return Method_cbd71b1873_f0b1_40d2_9226_e268da9808bd(__name, host, context);
                }));
                var_8894a27444384447a25e67c1970faa0e = "resources/meshsource/vr/spaceship/laser_sword.vma";
                var_bcc6f8e1a6f84d2b81fcf40b404947c4 = false;
                #if DEBUG
                if (CSUtility.Program.EnableFiberDebug && context != null && context.CanBreak)
                {
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("365b22a4-7723-40fb-a636-8eb68907ab55"), "animationName", (object)var_8894a27444384447a25e67c1970faa0e, typeof(string), true);
                    CSUtility.Support.Runner.RunnerManager.Instance.GatherDataValue(context, CSUtility.Support.IHelper.GuidTryParse("365b22a4-7723-40fb-a636-8eb68907ab55"), "loop", (object)var_bcc6f8e1a6f84d2b81fcf40b404947c4, typeof(bool), true);
                    if (BreakEnable_365b22a4_7723_40fb_a636_8eb68907ab55)
                    {
                        CSUtility.Support.Runner.RunnerManager.Instance.Break(context, CSUtility.Support.IHelper.GuidTryParse("0fbfbb34-aa6d-4a47-95a5-cebbb85e98df"), CSUtility.Support.IHelper.GuidTryParse("365b22a4-7723-40fb-a636-8eb68907ab55"));
                        var_8894a27444384447a25e67c1970faa0e = (string)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("365b22a4-7723-40fb-a636-8eb68907ab55"), "animationName");
                        var_bcc6f8e1a6f84d2b81fcf40b404947c4 = (bool)(object)CSUtility.Support.Runner.RunnerManager.Instance.GetDataValue(CSUtility.Support.IHelper.GuidTryParse("365b22a4-7723-40fb-a636-8eb68907ab55"), "loop");
                    }
                }
                #endif
                ((CCore.World.MeshActor)host).PlayAnimation(var_8894a27444384447a25e67c1970faa0e, var_bcc6f8e1a6f84d2b81fcf40b404947c4);
            }
            catch (System.Exception ex)
            {
                CCore.Log.FileLog.WriteLine("Class_0fbfbb34_aa6d_4a47_95a5_cebbb85e98df.Invoke调用出错! " + ex.ToString(), true);
            }
        }
        public Class_0fbfbb34_aa6d_4a47_95a5_cebbb85e98df() { }
        public static CCore.World.FOnInitialize EventCall = Invoke;
        public static bool BreakEnable_7af4ea2d_307d_482e_a75b_c2151e55af6c = false;
        public static bool BreakEnable_814c43bf_437c_46de_ac9a_1a6f0448d60e = false;
        public static bool BreakEnable_474dd128_a2e2_4e65_a2e9_c6199ce172a1 = false;
        public static bool BreakEnable_eace3bd2_93b5_483e_8b06_c0ee6967e049 = false;
        public static bool BreakEnable_d1630d14_195d_483e_af45_aca579db0468 = false;
        public static bool BreakEnable_94430e99_b5f7_4acd_82ed_92bda1f811e5 = false;
        public static bool BreakEnable_78898739_3144_4635_b06a_4703a3daeae6 = false;
        public static bool BreakEnable_7fbdf241_df71_49d9_8620_5ca9e7a72f67 = false;
        public static bool BreakEnable_27d85f65_639f_458e_b250_0c10b65d31ec = false;
        public static bool BreakEnable_3c2d4c61_ee4a_41e7_998e_2656b352f9c9 = false;
        public static bool BreakEnable_77125ce2_83f8_4225_ba0f_2305695e86a9 = false;
        public static bool BreakEnable_c70920f7_993c_4a1c_aa8c_dd7a39b982ab = false;
        public static bool BreakEnable_53e16750_9e79_4d7a_a928_e459dc40273c = false;
        public static bool BreakEnable_21720740_3de3_4e35_bb08_6f2ccf76eb8a = false;
        public static bool BreakEnable_1642f4ee_2b16_4eb9_9c79_a648866b6b7c = false;
        public static bool BreakEnable_0036b787_d40e_4f9e_82a2_25222e4ec525 = false;
        public static bool BreakEnable_ef49420a_57e7_45ab_9421_ecce97aff92d = false;
        public static bool BreakEnable_16ed178c_7a6e_419f_b5e5_fc6ff4404ca3 = false;
        public static bool BreakEnable_cc9ee003_06c1_4c9f_ae43_d9190ce847e2 = false;
        public static bool BreakEnable_0b9752e5_54be_4afd_9384_fdb7b5d8f4c3 = false;
        public static bool BreakEnable_77d7a308_83eb_4958_94df_e32ef7f66585 = false;
        public static bool BreakEnable_716a939d_1dc5_44ea_b008_0916f3a8b4b4 = false;
        public static bool BreakEnable_365b22a4_7723_40fb_a636_8eb68907ab55 = false;
    }
}
