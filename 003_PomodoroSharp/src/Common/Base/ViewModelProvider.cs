/*
 * Lazily creates a single provider on first Instance access, and with it a single MainViewModel.
 * Every caller of Instance.MainViewModel therefore shares one timer state. The constructor is
 * private, so Instance is the only way in.
 */
namespace Pomodoro.Base
{
    public class ViewModelProvider
    {

        MainViewModel m_mainViewModel;


        private static ViewModelProvider m_instance;

		ViewModelProvider()
        {
            m_mainViewModel = new MainViewModel();
        }

        public static ViewModelProvider Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new ViewModelProvider();
                }
                return m_instance;
            }
        }

        public MainViewModel MainViewModel
        {
            get { return m_mainViewModel; }
        }



    }
}
