/*
 * Action objects that each run one fading step per Execute call and report through Completed.
 * Three of them start a coroutine on a given MonoBehaviour, by method name, by name with one
 * argument, or from an IEnumerator, and each starts it at most once per object. One loads a scene,
 * and one toggles a logo flag once.
 */
using UnityEngine;
using System.Collections;


namespace ScreenFaderComponents.Actions
{
    public class CoroutineAction : IParametrizedAction
    {
        private FaderCoroutine result = null;

        #region IParametrizedAction implementation

        public bool Completed
        { get; set; }

        public void Execute(params object[] parameters)
        {
            // Expects at least a MonoBehaviour and a coroutine method name; fewer than two
            // arguments throws before any cast is tried.
            if (parameters == null || parameters.Length < 2) { throw new System.ArgumentOutOfRangeException(); }

            MonoBehaviour monobehaviour = parameters[0] as MonoBehaviour;
            string name = parameters[1] as string;

            // The as casts yield null for the wrong types, so a non-MonoBehaviour or a non-string
            // argument also ends up here.
            if (monobehaviour == null || name == null) { throw new System.ArgumentNullException(); }


            // Guards against starting a second coroutine if Execute is called again on the same
            // action.
            if (result == null)
            {
                result = new FaderCoroutine();
                result.coroutine = monobehaviour.StartCoroutine(name);
            }

            // Completion here means the coroutine was started, not that it has finished.
            Completed = true;

        }

        #endregion


    }


    public class ParametrizedCoroutineAction : IParametrizedAction
    {
        private FaderCoroutine result = null;


        #region IParametrizedAction implementation

        public bool Completed
        { get; set; }

        public void Execute(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 3) { throw new System.ArgumentOutOfRangeException(); }

            MonoBehaviour monobehaviour = parameters[0] as MonoBehaviour;
            string name = parameters[1] as string;
            object param = parameters[2];

            if (monobehaviour == null || name == null) { throw new System.ArgumentNullException(); }


            if (result == null)
            {
                result = new FaderCoroutine();
                // The third argument is passed through as the coroutine's single parameter and may
                // be null.
                result.coroutine = monobehaviour.StartCoroutine(name, param);
            }

            Completed = true;

        }

        #endregion


    }

    public class EnumeratorCoroutineAction : IParametrizedAction
    {
        private FaderCoroutine result = null;

        #region IParametrizedAction implementation

        public bool Completed
        { get; set; }

        public void Execute(params object[] parameters)
        {
            if (parameters == null || parameters.Length < 2) { throw new System.ArgumentOutOfRangeException(); }

            MonoBehaviour monobehaviour = parameters[0] as MonoBehaviour;
            IEnumerator enumerator = parameters[1] as IEnumerator;

            if (monobehaviour == null || enumerator == null) { throw new System.ArgumentNullException(); }

            if (result == null)
            {
                result = new FaderCoroutine();
                result.coroutine = monobehaviour.StartCoroutine(result.IntCoroutine(enumerator));
            }

            // Unlike the name-based actions, completion mirrors the FaderCoroutine's Completed, so
            // later Execute calls re-read it without restarting the coroutine.
            Completed = result.Completed;

        }

        #endregion


    }


    public class LoadSceneAction : IParametrizedAction
    {
        #region IParametrizedAction implementation

        public bool Completed
        { get; set; }

        public void Execute(params object[] args)
        {
            // A null or empty argument list throws; only the first argument is used, converted
            // with ToString.
            if (args == null || args.Length == 0) { throw new System.ArgumentNullException(); }

            string sceneName = args[0].ToString();
            int buildIndex = 0;

            // A numeric string such as "2" loads build index 2; anything else, like "Menu", loads
            // by scene name.
            if (int.TryParse(sceneName, out buildIndex))
            {
                Application.LoadLevel(buildIndex);
            }
            else
            {
                Application.LoadLevel(sceneName);
            }

            Completed = true;

        }

        #endregion


    }

    public class ShowLogoAction : IAction
    {
        public bool IsLogoVisible
        {
            get;
            protected set;
        }

        #region IAction implementation
		public ShowLogoAction ()
		{
		}
        public bool Completed { get; set; }

        public void Execute()
        {
            // Once completed, further calls leave the visibility unchanged, so one action toggles
            // it at most once.
            if (Completed) return;

            IsLogoVisible = !IsLogoVisible;

            Completed = true;
        }

        #endregion

    }

}
