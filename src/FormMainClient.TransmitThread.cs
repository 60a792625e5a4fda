/*
 * Runs the client's file-upload state machine on a worker thread. Each pass reads next_state from
 * _tx_status, runs one step for that state, then sleeps on enable_event until it is signalled or a
 * timeout passes. The handshake states (INITIATE_FILE_TRANSFER, REQUEST_LOST_FRAGMENTS,
 * SAVE_TO_FILE) send one request and check the reply found in _rx_status; they then advance, retry
 * up to _max_attempts_number times, or go to END. The two sending states push one slice for each
 * REQUEST_RESEND_PACKET action taken from _message_queue, so those queued actions set the pace.
 * The success path is INITIATE_FILE_TRANSFER, FILE_TRANSFER, REQUEST_LOST_FRAGMENTS (looping
 * through TRANSMIT_LOST_FRAGMENTS while fragments are missing), SAVE_TO_FILE, then END.
 */
using System;
using System.IO;
using System.Windows.Forms;
using UdpDT;

namespace Client
{
    public partial class FormMainClient : Form
    {
        /// <summary>
        /// Loops until _exit is set, so the thread lives across many transfers and rests in WAIT
        /// between them; every state change goes through next_state rather than a direct jump.
        /// </summary>
        private void transmit_thread()
        {
            // Local snapshot of the state, so the switch works on one value even if another thread
            // changes next_state during the pass.
            FileTransmitState e_current = FileTransmitState.WAIT;

            while (!_exit)
            {
                lock (_tx_status.state_changing)
                {
                    e_current = _tx_status.next_state;
                }

                // A stop request overrides whatever state was read. END clears _prepare_to_stop in
                // this same pass, so the interrupted notice is shown once per request.
                if (_prepare_to_stop)
                {
                    e_current = FileTransmitState.END;
                    update_info("Transmit operation", " [interrupted]", false, 0);
                }

                switch (e_current)
                {
                    case FileTransmitState.WAIT:
                        lock (_tx_status.state_changing)
                        {
                            // Writes only when entering WAIT, so a next_state set by another
                            // thread while already waiting is not overwritten on later passes.
                            if (_tx_status.current_state != FileTransmitState.WAIT)
                            {
                                _tx_status.current_state = FileTransmitState.WAIT;
                                _tx_status.next_state = FileTransmitState.WAIT;
                            }
                        }

                        // Returns early when enable_event is signalled, otherwise after 2200 ms.
                        // Reset clears the signal so it cannot cut the next wait short.
                        _tx_status.enable_event.WaitOne(2200);
                        _tx_status.enable_event.Reset();
                        break;

                    case FileTransmitState.INITIATE_FILE_TRANSFER:
                        {
                            // is_in_loop marks a series of retries of this request. The attempt
                            // counter is zeroed only on first entry, so failed tries accumulate
                            // across passes.
                            if (!_tx_status.is_in_loop)
                            {
                                _tx_status.is_in_loop = true;
                                _tx_status.attempt_number = 0;
                            }

                            lock (_tx_status.state_changing)
                            {
                                _tx_status.current_state = e_current;
                                // END is held as next_state while the reply is awaited. Both
                                // outcomes below overwrite it.
                                _tx_status.next_state = FileTransmitState.END;

                                lock (_message_queue)
                                {
                                    // Empties the queue and the reply slot before sending, so a
                                    // reply or action left from an earlier exchange is not taken
                                    // as the answer to this request.
                                    _message_queue.Clear();
                                    _rx_status.is_new_data = false;
                                    _rx_status.packet_response.header.hdr_0 = 0;
                                    _rx_status.packet_response.header.hdr_1 = 0;
                                    _rx_status.packet_response.header.hdr_2 = 0;
                                    _rx_status.packet_response.header.hdr_3 = 0;
                                }
                            }

                            update_info("Initiate file transfer", " [request is sent to server]", false, 0);
                            __send_init_file_transfer();

                            // Waits up to 10400 ms plus _delay_preamble for the reply, ending
                            // early if enable_event is signalled.
                            _tx_status.enable_event.WaitOne(10400 + _delay_preamble);
                            _tx_status.enable_event.Reset();

                            lock (_rx_status.packet_response_lock)
                            {
                                // The reply counts only if it arrived after the slot was cleared
                                // and is_packet_correct accepts it as an ACK for
                                // INIT_FILE_TRANSFER.
                                if (_rx_status.is_new_data && is_packet_correct(_rx_status.packet_response, 255, PacketInfo.COMMAND.INIT_FILE_TRANSFER, PacketInfo.COMMAND.ACK))
                                {
                                    _rx_status.is_new_data = false;

                                    lock (_tx_status.state_changing)
                                    {
                                        _tx_status.next_state = FileTransmitState.FILE_TRANSFER;
                                        update_info("Server is ready to receive the file", " [transmitting...]", false, 0);
                                        post_message(Background.ATTENTION, "[File transfer is in progress...]");

                                        // Ends the retry series, so a later handshake starts its
                                        // counter at zero.
                                        _tx_status.is_in_loop = false;
                                        _tx_status.attempt_number = 0;
                                    }
                                }
                                else
                                {
                                    // With _max_attempts_number at 3, failures move the counter
                                    // 0→1→2→3, and the fourth failure finds 3 < 3 false and goes
                                    // to END. That is four requests in all.
                                    if (_tx_status.attempt_number < _max_attempts_number)
                                    {
                                        _tx_status.next_state = FileTransmitState.INITIATE_FILE_TRANSFER;
                                        _tx_status.attempt_number += 1;
                                        update_info("Request for retransfer file", " [try to send again...]", true, 1);
                                        post_message(Background.ATTENTION, "[There is no response from server. Try to send file again.]");
                                    }
                                    else
                                    {
                                        _tx_status.next_state = FileTransmitState.END;
                                        update_info("The maximum number of attempts has been exceeded", " [finish the whole process]", false, 0);
                                        post_message(Background.ERROR, "[The maximum number of attempts has been exceeded]");
                                    }
                                }
                            }
                            break;
                        }

                    // Resends the slices the server reported missing. Here current_packet indexes
                    // lost_packets, not packet_array.
                    case FileTransmitState.TRANSMIT_LOST_FRAGMENTS:
                        {
                            lock (_tx_status.state_changing)
                            {
                                if (_tx_status.current_state != FileTransmitState.TRANSMIT_LOST_FRAGMENTS)
                                {
                                    _tx_status.current_state = e_current;
                                    _tx_status.next_state = FileTransmitState.TRANSMIT_LOST_FRAGMENTS;
                                }
                            }

                            lock (_message_queue)
                            {
                                if (_message_queue.Count > 0)
                                {
                                    // One action is taken per pass. Any action other than
                                    // REQUEST_RESEND_PACKET is removed and ignored.
                                    RxTx.Action action = _message_queue.Dequeue();

                                    if (action == RxTx.Action.REQUEST_RESEND_PACKET)
                                    {
                                        // Once every listed fragment has been resent, the server
                                        // is asked again which fragments are still missing.
                                        if (_tx_status.current_packet >= _tx_status.lost_packets.Length)
                                        {
                                            _tx_status.next_state = FileTransmitState.REQUEST_LOST_FRAGMENTS;
                                        }
                                        else
                                        {
                                            int packet_number = _tx_status.lost_packets[_tx_status.current_packet];

                                            // A packet number outside packet_array is skipped but
                                            // still counted, so the walk through the list and the
                                            // progress bar keep moving.
                                            if (packet_number >= 0 && packet_number < _tx_status.packet_array.Count)
                                            {
                                                __send_slice_file_transfer(_tx_status.packet_array[packet_number]);
                                            }

                                            _tx_status.current_packet++;
                                            // Adds one back for each resend, undoing the decrease
                                            // made when the lost list arrived.
                                            Invoke(new MethodInvoker(() => pbFileTransfer.Value = pbFileTransfer.Value + 1));
                                        }
                                    }
                                }
                            }

                            // A 250 ms wait between passes, so one slice goes out per action, with
                            // the wait ending early when enable_event is signalled.
                            _tx_status.enable_event.WaitOne(250);
                            _tx_status.enable_event.Reset();
                            break;
                        }

                    case FileTransmitState.REQUEST_LOST_FRAGMENTS:
                        // Same retry bookkeeping as INITIATE_FILE_TRANSFER, but for the
                        // lost-fragment query.
                        if (!_tx_status.is_in_loop)
                        {
                            _tx_status.is_in_loop = true;
                            _tx_status.attempt_number = 0;
                        }

                        lock (_tx_status.state_changing)
                        {
                            _tx_status.current_state = e_current;
                            // WAIT is the fallback while the reply is awaited. Both outcomes below
                            // replace it.
                            _tx_status.next_state = FileTransmitState.WAIT;

                            lock (_message_queue)
                            {
                                _message_queue.Clear();
                                _rx_status.is_new_data = false;
                                _rx_status.packet_response.header.hdr_0 = 0;
                                _rx_status.packet_response.header.hdr_1 = 0;
                                _rx_status.packet_response.header.hdr_2 = 0;
                                _rx_status.packet_response.header.hdr_3 = 0;
                            }
                        }

                        __send_lost_packets_request();

                        _tx_status.enable_event.WaitOne(10400 + _delay_preamble);
                        _tx_status.enable_event.Reset();

                        lock (_rx_status.packet_response_lock)
                        {
                            // Under packet_response_lock, a new reply is accepted only as an ACK
                            // for LOST_FRAGMENTS. The payload is a packed list of int packet
                            // numbers.
                            if (_rx_status.is_new_data && is_packet_correct(_rx_status.packet_response, 255, PacketInfo.COMMAND.LOST_FRAGMENTS, PacketInfo.COMMAND.ACK))
                            {
                                _rx_status.is_new_data = false;
                                // The byte count is the smaller of the header's data_len and the
                                // real payload length, never below zero.
                                long lost_data_len = _rx_status.packet_response.header.data_len;
                                int lost_data_size = _rx_status.packet_response.data != null ? _rx_status.packet_response.data.Length : 0;
                                int lost_byte_count = (int)Math.Max(0L, Math.Min(lost_data_len, lost_data_size));
                                // Drops a trailing partial int. For example, data_len 10 with a
                                // 12-byte payload gives min 10, then 10 − 10 % 4 = 8 bytes, which
                                // is two packet numbers.
                                lost_byte_count -= lost_byte_count % sizeof(int);
                                _tx_status.lost_packets = new int[lost_byte_count / sizeof(int)];
                                if (lost_byte_count > 0)
                                {
                                    // Buffer.BlockCopy copies raw bytes, so each packet number is
                                    // read in the host machine's byte order.
                                    Buffer.BlockCopy(_rx_status.packet_response.data, 0, _tx_status.lost_packets, 0, lost_byte_count);
                                }
                                // Restarts the walk over the new list for TRANSMIT_LOST_FRAGMENTS.
                                _tx_status.current_packet = 0;
                                // A running total over all rounds of this transfer, not the size
                                // of the current list.
                                _rxtx_status.packets_lost_count += _tx_status.lost_packets.Length;
                                update_packets_lost_count(_rxtx_status.packets_lost_count);

                                lock (_tx_status.state_changing)
                                {
                                    if (_tx_status.lost_packets != null && _tx_status.lost_packets.Length > 0)
                                    {
                                        _tx_status.next_state = FileTransmitState.TRANSMIT_LOST_FRAGMENTS;
                                        update_info("Information about lost fragments details is received.", "[please wait...]", false, 0);
                                        // Lowers the bar by the number of lost fragments; it
                                        // climbs back by one per resend.
                                        Invoke(new MethodInvoker(() => pbFileTransfer.Value = pbFileTransfer.Value - _tx_status.lost_packets.Length));
                                    }
                                    else
                                    {
                                        // An empty list means the server holds every slice, so the
                                        // transfer moves on to the final check and save.
                                        _tx_status.next_state = FileTransmitState.SAVE_TO_FILE;
                                        update_info("There are no lost fragments", " [saving the file...]", false, 0);
                                    }

                                    _tx_status.is_in_loop = false;
                                    _tx_status.attempt_number = 0;
                                }
                            }
                            else
                            {
                                if (_tx_status.attempt_number < _max_attempts_number)
                                {
                                    _tx_status.next_state = FileTransmitState.REQUEST_LOST_FRAGMENTS;
                                    _tx_status.attempt_number += 1;
                                    update_info("Request for retransmit fragments", "[try to redirect the request]", false, 1);
                                }
                                else
                                {
                                    _tx_status.next_state = FileTransmitState.END;
                                    update_info("Information has not been received", " [end the transmission]", false, 1);
                                    post_message(Background.ERROR, "[Some errors there are while Information about lost packets is receiving]");
                                }
                            }
                        }
                        break;

                    // Sends the file's slices in order. current_packet indexes packet_array and is
                    // not reset here, so sending continues from the value it holds on entry.
                    case FileTransmitState.FILE_TRANSFER:
                        {
                            lock (_tx_status.state_changing)
                            {
                                // current_state and next_state are set only on first entry, so a
                                // next_state chosen by another thread is not overwritten on later
                                // passes.
                                if (_tx_status.current_state != FileTransmitState.FILE_TRANSFER)
                                {
                                    _tx_status.current_state = e_current;
                                    _tx_status.next_state = FileTransmitState.FILE_TRANSFER;
                                }
                            }

                            lock (_message_queue)
                            {
                                if (_message_queue.Count > 0)
                                {
                                    RxTx.Action action = _message_queue.Dequeue();

                                    if (action == RxTx.Action.REQUEST_RESEND_PACKET)
                                    {
                                        // After the last slice, the server is asked which slices
                                        // did not arrive.
                                        if (_tx_status.current_packet >= _tx_status.packet_array.Count)
                                        {
                                            _tx_status.next_state = FileTransmitState.REQUEST_LOST_FRAGMENTS;
                                        }
                                        else
                                        {
                                            __send_slice_file_transfer(_tx_status.packet_array[_tx_status.current_packet]);
                                            _tx_status.current_packet++;
                                            // The bar shows the count of slices sent so far.
                                            Invoke(new MethodInvoker(() => pbFileTransfer.Value = _tx_status.current_packet));
                                        }
                                    }
                                }
                            }

                            _tx_status.enable_event.WaitOne(250);
                            _tx_status.enable_event.Reset();
                        }
                        break;

                    // Returns to idle: clears the retry series, both states and any pending
                    // signal, and resets current_packet to 0.
                    case FileTransmitState.END:
                        _tx_status.is_in_loop = false;
                        _tx_status.attempt_number = 0;
                        _tx_status.current_state = FileTransmitState.WAIT;
                        _tx_status.next_state = FileTransmitState.WAIT;
                        _tx_status.enable_event.Reset();
                        // The slice list is released here, so a new transfer must supply a fresh
                        // packet_array before FILE_TRANSFER.
                        _tx_status.packet_array = null;
                        _tx_status.current_packet = 0;

                        // The controls belong to the UI thread, so their state is changed through
                        // Invoke.
                        Invoke(new MethodInvoker(() =>
                        {
                            btStartFileTx.Enabled = true;
                            tsButtonGo.Enabled = true;
                            startToolStripMenuItem.Enabled = true;
                            tsButtonStop.Enabled = false;
                            stopToolStripMenuItem.Enabled = false;
                        }));

                        // Clearing the stop flag here keeps the next pass from forcing END again.
                        _prepare_to_stop = false;
                        unlock_ui();
                        // Set last, after the UI has been restored.
                        _in_process = false;
                        break;

                    case FileTransmitState.SAVE_TO_FILE:
                        // Same retry bookkeeping as the other handshake states, here for the final
                        // save request.
                        if (!_tx_status.is_in_loop)
                        {
                            _tx_status.is_in_loop = true;
                            _tx_status.attempt_number = 0;
                        }

                        lock (_tx_status.state_changing)
                        {
                            _tx_status.current_state = e_current;
                            // WAIT is the fallback while the server's reply is awaited. Both
                            // outcomes below replace it.
                            _tx_status.next_state = FileTransmitState.WAIT;

                            lock (_message_queue)
                            {
                                // Clears old queued actions and the reply slot before the save
                                // request, as the other handshakes do.
                                _message_queue.Clear();
                                _rx_status.is_new_data = false;
                                _rx_status.packet_response.header.hdr_0 = 0;
                                _rx_status.packet_response.header.hdr_1 = 0;
                                _rx_status.packet_response.header.hdr_2 = 0;
                                _rx_status.packet_response.header.hdr_3 = 0;
                            }
                        }

                        __send_save_to_file();

                        _tx_status.enable_event.WaitOne(10400 + _delay_preamble);
                        _tx_status.enable_event.Reset();

                        lock (_rx_status.packet_response_lock)
                        {
                            // An ACK for SAVE_TO_FILE means the server accepted the file, and the
                            // transfer ends through END.
                            if (_rx_status.is_new_data && is_packet_correct(_rx_status.packet_response, 255, PacketInfo.COMMAND.SAVE_TO_FILE, PacketInfo.COMMAND.ACK))
                            {
                                _rx_status.is_new_data = false;

                                lock (_tx_status.state_changing)
                                {
                                    _tx_status.next_state = FileTransmitState.END;
                                    update_info("SHA1 successfully checked!", "Transmit file to server is successful!", false, 0);
                                    post_message(Background.OK, "[CRC checking is successful! Operation completed!]");
                                }
                            }
                            else
                            {
                                // A failed or missing reply repeats the save request until the
                                // attempt limit is reached, then ends the transfer.
                                if (_tx_status.attempt_number < _max_attempts_number)
                                {
                                    _tx_status.next_state = FileTransmitState.SAVE_TO_FILE;
                                    _tx_status.attempt_number += 1;
                                    update_info("Invalid SHA1 code received", "[try to send again...]", false, 0);
                                }
                                else
                                {
                                    _tx_status.next_state = FileTransmitState.END;
                                    update_info("There's no response from CRC32 summator", " [finish the whole process]", false, 0);
                                    post_message(Background.ERROR, "[There's no response from CRC32 summator. Transmit operation unsuccessful!]");
                                }
                            }
                        }
                        break;
                }
            }
        }
    }
}
