namespace Zendenix.Demo.Xhibit.Models
{
    /// <summary>
    /// The byte values are sent to and from the reader, so they must not be renumbered.
    /// </summary>
    public enum ParkingCommandType : byte
    {
        // Commands from HOST to CLIENT
        //
        // The host activates/deactivates its HCE/SE applet.
        HostActivateButton = 0xAB,        // ACTIVATE_BUTTON
        /// <summary>
        /// DEACTIVATE_BUTTON is answered by BUTTON_DEACTIVATED, and ACTIVATE_BUTTON by
        /// BUTTON_ACTIVATED.
        /// </summary>
        HostDeactivateButton = 0xDB,      // DEACTIVATE_BUTTON

        // Host opened barrier for an authorized, not already
        // parked car to enter.
        HostBarrierOpened = 0xB0,         // BARRIER_OPEN

        // Host rejects entering because the identified car is
        // already parked in.
        HostAlreadyIn = 0xA1,             // ALREADY_IN

        // Host opened barrier for a leaving car.
        HostLeaving = 0xAF,               // LEAVING

        // Host is informed of a left car.
        HostLeft = 0xBB,                  // LEFT

        // Host tells the client that there is a car leaving out, but
        // somehow did not had activated this client to park in, before.
        HostNotYetIn = 0xDD,              // NOT_YET_IN

        // *** for Communication Error only ***
        // No valid data has been received - either a transmission error
        // occurred, or other return data was incorrect.
        HostNoData = 0x0D,                // NO_DATA

        // *** for Communication Error only ***
        // Command unknown or not valid in the current state.
        HostInvalidCommand = 0x00,        // INVALID

        // Commands from CLIENT to HOST
        //
        // Client has finished processing of commands from HOST when it
        // received ACTIVATE_BUTTON or DEACTIVATE_BUTTON.
        ClientConfirms = 0xBA,     // BUTTON_ACTIVATED
        /// <summary>
        /// Sent only after the client has finished processing the host's DEACTIVATE_BUTTON command.
        /// </summary>
        ClientOk = 0xBD,   // BUTTON_DEACTIVATED

        // *** for the initial phase Parking In.
        // *** for phases Parking Out and Exceptional Parking Out.
        ClientOpenBarrier = 0x0B,         // OPEN_BARRIER

        // Client wants the parking to be aborted.
        // i.e. because the user wants to abort the process.
        ClientAbort = 0x0F,               // ABORT

        // Client reports that it has been switched to background.
        ClientInBackground = 0x1F,        // IN_BACKGROUND

        // Command unknown or not valid in current state.
        ClientInvalidCommand = 0xFF       // INVALID
    }
}
