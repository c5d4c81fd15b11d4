/* Sustituto de user32.DLL de Windows para Mono: las funciones que BaseDeta y BaseForm declaran con
 * DllImport para arrastrar la ventana por su barra de título. Aquí no hay gestor de ventanas de
 * Windows al que pedirle el arrastre: ReleaseCapture informa éxito y SendMessage no hace nada. */
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hWnd, int Msg, int wParam, int lParam) { (void)hWnd; (void)Msg; (void)wParam; (void)lParam; return 0; }
