/* Stand-in for the SAT fiscal device's library (DLLINTEGRADOR\Integrador.dll), a device that
   cannot be had here. It answers the status query ConsultarSAT in the device protocol's reply
   layout "session|code|message||", for a device that is in operation. */
#include <stdio.h>

static char reply[256];

const char *ConsultarSAT(int numeroSessao)
{
    snprintf(reply, sizeof reply, "%d|08000|SAT em operacao||", numeroSessao);
    return reply;
}
